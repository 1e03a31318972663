/*
 * Base record for a grid cell. A cell is identified by level, row and column, and it also carries
 * its geographic Range and the ID string of the model it belongs to. DEMCell and DOMCell derive
 * from it to add payload data. All five properties are simple get/set pairs over private fields.
 */
using System;

using TALDANEX.Types;

namespace TALDANEX.Entities.DataModel
{
    /// <summary>
    /// 栅格单元
    /// </summary>
    [Serializable]
    public class DGCell
    {
        #region 属性

        /// <summary>
        /// 层号
        /// </summary>
        private int m_Level;
        /// <summary>
        /// 行号
        /// </summary>
        private int m_Row;
        /// <summary>
        /// 列号
        /// </summary>
        private int m_Col;
        /// <summary>
        /// GID的地理范围
        /// </summary>
        private Range m_Range;
        /// <summary>
        /// 所属的标识数据对应的ID
        /// </summary>
        private string m_ModelID;

        #region 公开属性

        /// <summary>
        /// 层号
        /// </summary>
        public int Level
        {
            get
            {
                return m_Level;
            }
            set
            {
                // Levels, rows and columns accept any int, including negatives; nothing here ties
                // them to a model's BeginLevel or EndLevel.
                m_Level = value;
            }
        }
        /// <summary>
        /// 行号
        /// </summary>
        public int Row
        {
            get
            {
                return m_Row;
            }
            set
            {
                m_Row = value;
            }
        }
        /// <summary>
        /// 列号
        /// </summary>
        public int Col
        {
            get
            {
                return m_Col;
            }
            set
            {
                m_Col = value;
            }
        }
        /// <summary>
        /// GID的地理范围
        /// </summary>
        public Range Range
        {
            get
            {
                return m_Range;
            }
            set
            {
                m_Range = value;
            }
        }
        /// <summary>
        /// 所属的标识数据对应的ID
        /// </summary>
        public string ModelID
        {
            get
            {
                return m_ModelID;
            }
            set
            {
                // The owning model's ID string is stored as given; no lookup, null check or format
                // check happens when it is set.
                m_ModelID = value;
            }
        }

        #endregion

        #endregion

    }
}
