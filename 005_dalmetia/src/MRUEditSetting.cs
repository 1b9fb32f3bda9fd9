/*
 * Provides a static setup entry point for an MRUEdit that is kept from being inlined; its body is
 * empty.
 */
using DevExpress.XtraEditors;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace dalmetia
{
    public class MRUEditSetting
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Setting(MRUEdit edit, bool isresult = true)
        {
            
        }
    }
}
