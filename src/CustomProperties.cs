using System;
using System.Collections.Generic;

namespace TALDANEX.Frame
{
    /// <summary>
    /// 自定义属性对象（名称与值）
    /// </summary>
    [Serializable]
    public class CustomProperties : Dictionary<string, string>
    {
    }
}
