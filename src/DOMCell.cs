/*
 * Holds one DOM grid cell. DGCell supplies the level, row, column, Range and owning model ID, and
 * this class adds fractional row and column offsets, a byte payload and two size values. It has
 * the same fields as DEMCell but is a separate type, so code can tell the two payload kinds apart
 * by their type. The accessors only read or write their fields.
 */
using System;

using TALDANEX.Types;

namespace TALDANEX.Entities.DataModel
{
    /// <summary>
    /// DOM网格单元
    /// </summary>
    [Serializable]
    public class DOMCell : DGCell
    {
        #region 属性

        /// <summary>
        /// 行偏移
        /// </summary>
        private float m_RowOffset;
        /// <summary>
        /// 列偏移
        /// </summary>
        private float m_ColOffset;
        /// <summary>
        /// 数据
        /// </summary>
        private byte[] m_Data;
        /// <summary>
        /// 数据高度
        /// </summary>
        private int m_DataHeight;
        /// <summary>
        /// 数据宽度 
        /// </summary>
        private int m_DataWidth;

        #region 公开属性
        /// <summary>
        /// 行偏移
        /// </summary>
        public float RowOffset
        {
            get
            {
                return m_RowOffset;
            }
            set
            {
                // Offsets are floats stored without checks, so negative or out-of-cell values are
                // kept.
                m_RowOffset = value;
            }
        }

        /// <summary>
        /// 列偏移
        /// </summary>
        public float ColOffset
        {
            get
            {
                return m_ColOffset;
            }
            set
            {
                m_ColOffset = value;
            }
        }

        /// <summary>
        /// 数据
        /// </summary>
        public byte[] Data
        {
            get
            {
                return m_Data;
            }
            set
            {
                // Assigning keeps the caller's array reference rather than a copy, so the cell and
                // the caller share one buffer; null is allowed.
                m_Data = value;
            }
        }

        /// <summary>
        /// 数据宽度
        /// </summary>
        public int DataWidth
        {
            get
            {
                return m_DataHeight;
            }
            set
            {
                m_DataHeight = value;
            }
        }
        /// <summary>
        /// 数据高度
        /// </summary>
        public int DataHeight
        {
            get
            {
                return m_DataWidth;
            }
            set
            {
                m_DataWidth = value;
            }
        }
        #endregion

        #endregion
    }
}
