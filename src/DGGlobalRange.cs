/*
 * Describes a named global extent: a GID, an alias, a top-level size, a Range and a coordinate
 * system ID, each in a private field behind a plain get/set property. ToString returns the alias,
 * so any code that formats the object as text gets that name rather than the type name.
 */
using System;

using TALDANEX.Types;
using TALDANEX.Entities.BaseEntityClass;

namespace TALDANEX.Entities.DataModel
{
    /// <summary>
    /// 全局范围
    /// </summary>
    [Serializable]
    public class DGGlobalRange
    {
        #region 属性

        /// <summary>
        /// 顶层尺寸
        /// </summary>
        private int m_TopLevelSize;
        /// <summary>
        /// GID
        /// </summary>
        private string m_GID;
        /// <summary>
        /// 别名
        /// </summary>
        private string m_Alias;
        /// <summary>
        /// 全局范围
        /// </summary>
        private Range m_GRange;
        /// <summary>
        /// 坐标系统ID
        /// </summary>
        private string m_CoordSystemID;

        #region 公开属性

        /// <summary>
        /// 顶层尺寸
        /// </summary>
        public int TopLevelSize
        {
            get
            {
                return m_TopLevelSize;
            }
            set
            {
                // This size is an int, whereas DGModel.TopLevelSize is a float, so moving a value
                // here needs an explicit cast that drops the fraction, e.g. (int)2.5f gives 2.
                m_TopLevelSize = value;
            }
        }
        /// <summary>
        /// GID
        /// </summary>
        public string GID
        {
            get
            {
                return m_GID;
            }
            set
            {
                m_GID = value;
            }
        }
        /// <summary>
        /// 别名
        /// </summary>
        public string Alias
        {
            get
            {
                return m_Alias;
            }
            set
            {
                m_Alias = value;
            }
        }
        /// <summary>
        /// 全局范围
        /// </summary>
        public Range GRange
        {
            get
            {
                return m_GRange;
            }
            set
            {
                m_GRange = value;
            }
        }

        #endregion

        #endregion

        #region 方法

        /// <summary>
        /// 返回别名
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Returns the stored alias unchanged, so the result is null when Alias was never set.
            return m_Alias;
        }

        /// <summary>
        /// 坐标系统ID
        /// </summary>
        public string CoordSystemID
        {
            get
            {
                return m_CoordSystemID;
            }
            set
            {
                // The coordinate system is kept only as an ID string; nothing here resolves or
                // validates it.
                m_CoordSystemID = value;
            }
        }

        #endregion

    }
}
