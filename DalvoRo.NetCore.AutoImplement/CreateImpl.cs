/*
 * Declares a data-free marker attribute that can be placed only on classes.
 */
using System;

namespace DalvoRo.NetCore.AutoImplement
{
    [AttributeUsage(AttributeTargets.Class)]
    public class CreateImpl : Attribute
    {
        public CreateImpl()
        {
        }
    }
}
