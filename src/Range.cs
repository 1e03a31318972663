/*
 * Holds an axis-aligned rectangle as four doubles, each exposed through a property that just reads
 * or writes its backing field. Nothing checks that a minimum is at most its maximum, and a new
 * instance starts as all zeros. Because the type is only marked [Serializable],
 * DataContractSerializer writes the private m_ fields rather than the properties, so renaming a
 * field changes the serialized form.
 */
using System;

namespace TALDANEX.Types
{
    /// <summary>
    /// 地理范围
    /// </summary>
    [Serializable]
    public class Range
    {
        #region 属性

        /// <summary>
        /// 最小X
        /// </summary>
        private double m_MinX;
        /// <summary>
        /// 最小Y
        /// </summary>
        private double m_MinY;
        /// <summary>
        /// 最大X
        /// </summary>
        private double m_MaxX;
        /// <summary>
        /// 最大Y
        /// </summary>
        private double m_MaxY;

        #region 公开属性

        /// <summary>
        /// 最小X
        /// </summary>
        public double MinX
        {
            get
            {
                return m_MinX;
            }
            // Accepts any double, including NaN, so callers must keep min and max in order
            // themselves.
            set
            {
                m_MinX = value;
            }
        }
        /// <summary>
        /// 最小Y
        /// </summary>
        public double MinY
        {
            get
            {
                return m_MinY;
            }
            set
            {
                m_MinY = value;
            }
        }
        /// <summary>
        /// 最大X
        /// </summary>
        public double MaxX
        {
            get
            {
                return m_MaxX;
            }
            set
            {
                m_MaxX = value;
            }
        }
        /// <summary>
        /// 最大Y
        /// </summary>
        public double MaxY
        {
            get
            {
                return m_MaxY;
            }
            set
            {
                m_MaxY = value;
            }
        }

        #endregion

        #endregion
    }
}
