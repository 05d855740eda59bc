/*
 * Declares a field-only attribute carrying an optional property name.
 */
using System;

namespace DalvoRo.NetCore.AutoPath
{
    /// <summary>
    /// 自动目录路径特性
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class AutoPathAttribute : Attribute
    {
        /// <summary>
        /// Stays null when the parameterless constructor is used.
        /// </summary>
        public string PropertyName { get; set; }
        public AutoPathAttribute() { }
        public AutoPathAttribute(string propertyName) { PropertyName = propertyName; }
    }
}
