/*
 * Builds an object from a full type name through its parameterless constructor. With loadAssembly,
 * the assembly name is the text before the last dot: for example,
 * Edb_SF_PreassignedNum.SFPreassignedNum loads Edb_SF_PreassignedNum.
 */
using System;
using System.Reflection;

namespace MeldeNix
{
    public class ReflectObject
    {
        /// <summary>
        /// 按类全名创建对象；loadAssembly时从类名最后一个点之前的部分（Edb_编码_PreassignedNum）加载程序集。
        /// 任何失败都抛出异常。
        /// </summary>
        public static object CreateOrThrow(string classFullName, bool loadAssembly)
        {
            Type type;
            if (loadAssembly)
                type = Assembly.Load(classFullName.Substring(0, classFullName.LastIndexOf('.'))).GetType(classFullName, true);
            else
                type = Type.GetType(classFullName, true);
            return Activator.CreateInstance(type);
        }
    }
}
