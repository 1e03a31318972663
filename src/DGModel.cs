/*
 * Abstract base for the grid model descriptions that DEMModel and DOMModel extend, built on
 * BaseExtension. It stores a level span, width and height, cell size, a scale value, a storage
 * table name and storage-space ID, an owner and sequence, a global Range with its ID, a model
 * Range, a top-level size and free text. Each value sits in a private field behind a plain
 * property. A CustomProperties object is created with every instance, so that property is non-null
 * until a caller assigns something else. None of the setters validate values or relate them to
 * each other.
 */
using System;

using TALDANEX.Frame;
using TALDANEX.Types;
using TALDANEX.Entities.BaseEntityClass;

namespace TALDANEX.Entities.DataModel
{
    /// <summary>
    /// 栅格标识
    /// </summary>
    [Serializable]
    public abstract class DGModel : BaseExtension
    {
        #region  自定义属性

        /// <summary>
        /// 自定义属性对象
        /// </summary>
        private CustomProperties m_CustomProperties = new CustomProperties();

        /// <summary>
        /// 自定义属性对象
        /// </summary>
        public CustomProperties CustomProperties
        {
            // The getter returns the held instance itself, so changes made through it alter this
            // model's custom properties directly.
            get { return m_CustomProperties; }
            // Replacing the object discards everything added to the old one; null is accepted, and
            // later reads then return null.
            set { m_CustomProperties = value; }
        }

        #endregion

        #region 属性

        /// <summary>
        /// ID号
        /// </summary>
        private string m_ID;
        /// <summary>
        /// 别名
        /// </summary>
        private string m_Alias;
        /// <summary>
        /// 开始层级
        /// </summary>
        private int m_BeginLevel;
        /// <summary>
        /// 高度
        /// </summary>
        private int m_Height;
        /// <summary>
        /// 保留小数点
        /// </summary>
        private float m_Scale;
        /// <summary>
        /// 宽度
        /// </summary>
        private int m_Width;
        /// <summary>
        /// 结束层级
        /// </summary>
        private int m_EndLevel;
        /// <summary>
        /// 存储表名
        /// </summary>
        private string m_TableName;
        /// <summary>
        /// 单元格大小
        /// </summary>
        private int m_CellSize;
        /// <summary>
        /// 所属对象ID
        /// </summary>
        private string m_OwnerID;
        /// <summary>
        /// 序号
        /// </summary>
        private int m_Sequence;
        /// <summary>
        /// 全局范围
        /// </summary>
        private Range m_GlobalRange;
        /// <summary>
        /// 全局范围ID
        /// </summary>
        private string m_GlobalRangeID;
        /// <summary>
        /// 模型范围
        /// </summary>
        private Range m_ModelRange;
        /// <summary>
        /// 顶层尺寸（最底层一个格网的大小；根据单位判断是经纬度还是米）
        /// </summary>
        private float m_TopLevelSize;
        /// <summary>
        /// 存储空间的ID
        /// </summary>
        private string m_DGStorageSpaceID;
        /// <summary>
        /// 描述信息
        /// </summary>
        private string m_Info;

        #region 公开属性

        /// <summary>
        /// ID号
        /// </summary>
        public string ID
        {
            get
            {
                return m_ID;
            }
            set
            {
                // Stored as given; nothing here checks that the ID is unique or non-empty.
                m_ID = value;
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
        /// 宽度
        /// </summary>
        public int Width
        {
            get
            {
                return m_Width;
            }
            set
            {
                // Width and Height are separate ints with no sign check, so zero or negative sizes
                // are stored as given.
                m_Width = value;
            }
        }
        /// <summary>
        /// 高度
        /// </summary>
        public int Height
        {
            get
            {
                return m_Height;
            }
            set
            {
                m_Height = value;
            }
        }
        /// <summary>
        /// 开始层级
        /// </summary>
        public int BeginLevel
        {
            get
            {
                return m_BeginLevel;
            }
            set
            {
                // BeginLevel and EndLevel are independent fields; nothing orders them, so a
                // BeginLevel greater than EndLevel is kept as set.
                m_BeginLevel = value;
            }
        }
        /// <summary>
        /// 结束层级
        /// </summary>
        public int EndLevel
        {
            get
            {
                return m_EndLevel;
            }
            set
            {
                m_EndLevel = value;
            }
        }
        /// <summary>
        /// 保留小数点
        /// </summary>
        public float Scale
        {
            get
            {
                return m_Scale;
            }
            set
            {
                // The value is a float kept exactly as assigned; no rounding is applied here.
                m_Scale = value;
            }
        }

        /// <summary>
        /// 存储表名
        /// </summary>
        public string TableName
        {
            get
            {
                return m_TableName;
            }
            set
            {
                // The table name is stored verbatim, with no trimming and no check for null or
                // empty text.
                m_TableName = value;
            }
        }
        /// <summary>
        /// 所属对象ID
        /// </summary>
        public string OwnerID
        {
            get
            {
                return m_OwnerID;
            }
            set
            {
                m_OwnerID = value;
            }
        }

        /// <summary>
        /// 序号
        /// </summary>
        public int Sequence
        {
            get
            {
                return m_Sequence;
            }
            set
            {
                // Like every int field here, Sequence is 0 until it is set.
                m_Sequence = value;
            }
        }

        /// <summary>
        /// 单元格大小
        /// </summary>
        public int CellSize
        {
            get
            {
                return m_CellSize;
            }
            set
            {
                // CellSize is an int, so fractional cell sizes cannot be held, unlike
                // TopLevelSize, which is a float.
                m_CellSize = value;
            }
        }
        /// <summary>
        /// 全局范围
        /// </summary>
        public Range GlobalRange
        {
            get
            {
                return m_GlobalRange;
            }
            set
            {
                // GlobalRange and GlobalRangeID are set independently; assigning one does not
                // update the other, so they can disagree unless both are assigned.
                m_GlobalRange = value;
            }
        }
        /// <summary>
        /// 全局范围ID
        /// </summary>
        public string GlobalRangeID
        {
            get
            {
                return m_GlobalRangeID;
            }
            set
            {
                m_GlobalRangeID = value;
            }
        }
        /// <summary>
        /// 模型范围
        /// </summary>
        public Range ModelRange
        {
            get
            {
                return m_ModelRange;
            }
            set
            {
                // ModelRange is stored apart from GlobalRange, and no check confirms that it lies
                // inside the global extent.
                m_ModelRange = value;
            }
        }
        /// <summary>
        /// 顶层尺寸（最底层一个格网的大小；根据单位判断是经纬度还是米）
        /// </summary>
        public float TopLevelSize
        {
            get
            {
                return m_TopLevelSize;
            }
            set
            {
                // This is a float, while DGGlobalRange.TopLevelSize is an int, so moving a value
                // to that class needs an explicit cast that drops the fraction, e.g. 0.25f becomes
                // 0.
                m_TopLevelSize = value;
            }
        }

        /// <summary>
        /// 存储空间的ID
        /// </summary>
        public string DGStorageSpaceID
        {
            get
            {
                return m_DGStorageSpaceID;
            }
            set
            {
                // Only an ID string is kept, not a storage-space object, so resolving it is left
                // to the code that reads it.
                m_DGStorageSpaceID = value;
            }
        }
        /// <summary>
        /// 描述信息
        /// </summary>
        public string Info
        {
            get
            {
                return m_Info;
            }
            set
            {
                // Info is free text stored as given, and null is allowed.
                m_Info = value;
            }
        }

        #endregion

        #endregion
    }
}
