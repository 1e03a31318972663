using System;

namespace TALDANEX.Entities.BaseEntityClass
{
    /// <summary>
    /// 实体扩展基类
    /// </summary>
    [Serializable]
    public abstract class BaseExtension
    {
    }
}
