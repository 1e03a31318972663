/*
 * Adds to the DGModel fields a list of further DOMModel objects, which the constructor creates
 * empty.
 */
using System;
using System.Collections.Generic;

using TALDANEX.Frame;

namespace TALDANEX.Entities.DataModel
{
    /// <summary>
    /// DOM数据标识
    /// </summary>
    [Serializable]
    public class DOMModel : DGModel
    {
        /// <summary>
        /// 缓存的DOM多级格网列表
        /// </summary>
        private List<DOMModel> m_DommodelList;

        /// <summary>
        /// 缓存的DOM多级格网列表
        /// </summary>
        public List<DOMModel> DommodelList
        {
            get
            {
                return m_DommodelList;
            }
            set
            {
                // Unlike DEMModel.DEMModels, this list has a setter, so it can be replaced
                // wholesale or set to null, after which reads return null.
                m_DommodelList = value;
            }
        }  

        public DOMModel()
        {
            m_DommodelList = new List<DOMModel>();
        }
    }
}
