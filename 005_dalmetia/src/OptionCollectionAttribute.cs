/*
 * Holds a list of option values given in an attribute, either taken directly from the arguments or
 * produced by creating an enumerable object of a named type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace dalmetia
{
    /// <summary>
    /// 传入一个参数, 该参数经过转换后会被填到对应的 属性标记中
    /// 1. 规则说明  数组方式, item[0] 为类的名称， 后续为具体的参数
    /// 2. 例如 typeof(Field),1,2,3 （第一个为类名，后边就是三个参数）
    /// </summary>
    public class OptionCollectionAttribute : Attribute
    {
        private List<object> _optionCollection;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public OptionCollectionAttribute(params object[] objArr)
        {
            // When the first argument is a Type, the remaining arguments are passed to its
            // constructor, so (typeof(X), 1, 2, 3) calls new X(1, 2, 3); Activator throws if X has
            // no matching constructor.
            if (objArr != null && objArr.Length > 0 && objArr[0] is Type type)
            {
                object source = Activator.CreateInstance(type, objArr.Skip(1).ToArray());
                if (source is IEnumerable items)
                {
                    OptionCollection = items.Cast<object>().ToList();
                    return;
                }
            }
            // The raw arguments, including any leading Type, are kept when the created object is
            // not enumerable; a null array yields an empty list.
            OptionCollection = objArr == null ? new List<object>() : objArr.ToList();
        }

        /// <summary>
        /// 参数集合
        /// </summary>
        public List<object> OptionCollection
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _optionCollection;
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set => _optionCollection = value;
        }
    }
}
