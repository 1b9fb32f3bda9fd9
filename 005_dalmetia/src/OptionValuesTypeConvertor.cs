/*
 * Makes a string property show a closed drop-down in a property grid. Its values are read from the
 * OptionCollectionAttribute on the property that the grid is editing.
 */
using System.Linq;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace dalmetia
{
    /// <summary>
    /// OptionCollection标记转换器
    /// </summary>
    public class OptionValuesTypeConvertor : StringConverter
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context) => true;

        /// <summary>
        /// Returning true for exclusive means the user can only pick from the list and cannot type
        /// other text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) => true;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            if (context != null && context.PropertyDescriptor != null)
            {
                // Only the public properties of the component type are searched, by matching name,
                // and only those carrying the attribute qualify; if several match, the first one
                // is used.
                PropertyInfo info = context.PropertyDescriptor.ComponentType.GetProperties().Where(property =>
                {
                    return property.Name == context.PropertyDescriptor.Name
                        && property.GetCustomAttributes(true).Any(item => item is OptionCollectionAttribute);
                }).FirstOrDefault();

                if (info != null)
                {
                    var attr = info.GetCustomAttributes(typeof(OptionCollectionAttribute), true).FirstOrDefault() as OptionCollectionAttribute;
                    if (attr != null)
                    {
                        return new StandardValuesCollection(attr.OptionCollection);
                    }
                }
            }

            // Without a context, property descriptor or attribute, the values come from the base
            // converter instead.
            return base.GetStandardValues(context);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public OptionValuesTypeConvertor()
        {
        }
    }
}
