/*
 * Starts the desktop program and lets only one copy run per install folder. The static constructor
 * runs before Main. Main builds a named mutex from the startup path. If that mutex already exists,
 * it shows a message and returns. Otherwise it sets up WinForms rendering and an assembly resolve
 * handler, runs FrmMain until that form closes, and then releases the mutex.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSplashScreen;
using LinkApp.Templates;
using System;
using System.Threading;
using System.Windows.Forms;

namespace app.Pages
{
    abstract class ClientVisitorPage
    {

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static ClientVisitorPage()
        {
            LinkApp.Lists.BroadcasterConnection.InvokeListener();
            LinkApp.Templates.PredicateMapperTemplate.AwakeVisitor();
            CreateGetter(); CreateGetter();
        }

        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [STAThread]
        static void Main(string[] args)
        {
            LinkApp.Lists.BroadcasterConnection.InvokeListener();

            string basePath = Application.StartupPath;
            // Backslashes and slashes become underscores because Windows reads a backslash in a
            // mutex name as a namespace separator. For example, the startup path C:\Apps\Link
            // gives C:_Apps_Link, followed by the PushVisitor(19892) string.
            string mutexName = string.Concat(basePath.Replace('\\', '_').Replace('/', '_'), PredicateMapperTemplate.PushVisitor(19892));
            // Writes the startup path and the mutex name to the trace listeners, under a category
            // that also comes from PushVisitor.
            System.Diagnostics.Trace.WriteLine(string.Concat(PredicateMapperTemplate.PushVisitor(19940), basePath, PredicateMapperTemplate.PushVisitor(19956), mutexName), PredicateMapperTemplate.PushVisitor(1398));

            // 同一目录只能负责运行
            bool createdNew = false;
            // Asks for initial ownership. createdNew comes back false when a mutex of that name
            // already exists, which here means another copy was started from the same folder.
            Mutex mutex = new Mutex(true, mutexName, out createdNew);

            //看是否有实例已运行 
            if (!createdNew)
            {
                //已有实例运行，退出本实例 
                MessageBox.Show(PredicateMapperTemplate.PushVisitor(19986));
                // A second copy returns here after the message, before any runtime setup or main
                // window.
                return;
            }
            else
            {
                // Both rendering settings must be applied before any window is created, which is
                // why they come before Application.Run.
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                LinkApp.Structs.CallbackServerStructBuilder.InterruptServer();
                // FillStrategy returns null, so an assembly the runtime cannot find still fails to
                // load.
                AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(FillStrategy);
            }
            Application.Run(new FrmMain());
            // Application.Run blocks until FrmMain closes. The mutex is then released on the same
            // thread that acquired it, as ReleaseMutex requires.
            mutex.ReleaseMutex();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static System.Reflection.Assembly FillStrategy(object sender, object args) { return null; }


        /// <summary>
        /// CollectGetter always returns true, while ReadGetter and CountGetter always return null,
        /// and CountGetter ignores its argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool CollectGetter() { return true; }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static ClientVisitorPage ReadGetter() { return null; }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object CountGetter(int paramPosition) { return null; }

        /// <summary>
        /// Has an empty body, and the static constructor calls it twice.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CreateGetter() { }

        internal static object VisitGetter;
    }
}
