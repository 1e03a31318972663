/*
 * Extends the DGModel fields with a list of further DEMModel objects, which the constructor
 * creates empty.
 */
using System;
using System.Collections.Generic;

namespace TALDANEX.Entities.DataModel
{
    /// <summary>
    /// DEM全球标识
    /// </summary>
    [Serializable]
    public class DEMModel : DGModel
    {
        /// <summary>
        /// 缓存的DEM多级格网列表 
        /// </summary>
        private List<DEMModel> m_DEMModels;

        public DEMModel()
        {
            m_DEMModels = new List<DEMModel>();
        }

        /// <summary>
        /// 缓存的DEM多级格网列表 
        /// </summary>
        public List<DEMModel> DEMModels
        {
            // There is no setter, so callers change the contents in place through this same list
            // instance.
            get { return m_DEMModels; }
        }

    }
}
