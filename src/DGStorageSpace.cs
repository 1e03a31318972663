/*
 * Plain serializable record that names a storage space by ID, name and description; each property
 * reads or writes its private field with no checks.
 */
using System;

namespace TALDANEX.Entities.DataModel
{
    /// <summary>
    /// 存储空间
    /// </summary>
    [Serializable]
    public class DGStorageSpace
    {
        #region 属性

        /// <summary>
        /// ID
        /// </summary>
        private string m_ID;
        /// <summary>
        /// 名称
        /// </summary>
        private string m_Name;
        /// <summary>
        /// 描述
        /// </summary>
        private string m_Describe;

        #region 公开属性

        /// <summary>
        /// ID
        /// </summary>
        public string ID
        {
            get
            {
                return m_ID;
            }
            set
            {
                // The ID is stored as given, with no check for null, empty or duplicate values.
                m_ID = value;
            }
        }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name
        {
            get
            {
                return m_Name;
            }
            set
            {
                // Name is independent of ID, so two storage spaces may share a name.
                m_Name = value;
            }
        }

        /// <summary>
        /// 描述
        /// </summary>
        public string Describe
        {
            get
            {
                return m_Describe;
            }
            set
            {
                // The description is optional free text; if it is never set it stays null.
                m_Describe = value;
            }
        }
        #endregion

        #endregion
    }
}
