/*
 * Runs a fixed chain of static calls once, when RuntimeInit is first initialized:
 * InfoListItem.SetRole, then CreateRole through AssetAttr, then RemoveRole through AwakeAttr, then
 * SetterVisitorState.CloneConfiguration. The order is held in a loop over a state number whose
 * transitions are all constant, so it is the same on every run. ComputeAttr and RestartAttr only
 * read FindAttr. Each sealed class below holds only static fields typed as its own class, with no
 * code that sets them.
 */
using System;
using System.Collections.Generic;

class RuntimeInit
{
    /// <summary>
    /// Starts null; ComputeAttr tests it and RestartAttr returns it, and no member of this class
    /// assigns it.
    /// </summary>
    static RuntimeInit FindAttr = null;

    /// <summary>
    /// NoInlining keeps the JIT from folding the method into its caller; all five methods of this
    /// class carry it.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    static RuntimeInit()
    {
        // Runs before the state loop, so SetRole comes ahead of CreateRole and RemoveRole.
        DataCollect.CCL.Items.InfoListItem.SetRole();

        // State starts at 2. Trace: 2 calls AssetAttr and sets 1; 1 calls AwakeAttr and sets 3; 3
        // calls CloneConfiguration and sets 0; 0 returns.
        for (int i = 2;;)
        {
            switch (i)
            {
                case 0:
                    return;
                case 1:
                    AwakeAttr();
                    // 0 == 0 is constant true, so the next state is always 3.
                    i = (0 == 0 ? 3 : 2);
                    continue;
                case 2:
                    AssetAttr();
                    i = 1;
                    continue;
                case 3:
                    DataCollect.States.SetterVisitorState.CloneConfiguration();

                    // 0 != 0 is constant false, so the next state is always 0, which ends the
                    // loop.
                    i = (0 != 0 ? 1 : 0);
                    continue;
            }
            break;
        }
    }

    /// <summary>
    /// Wraps InfoListItem.CreateRole; the static constructor calls it in state 2.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void AssetAttr()
    {
        DataCollect.CCL.Items.InfoListItem.CreateRole();
    }

    /// <summary>
    /// Wraps InfoListItem.RemoveRole; called in state 1, after CreateRole.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void AwakeAttr()
    {
        DataCollect.CCL.Items.InfoListItem.RemoveRole();
    }

    /// <summary>
    /// True while FindAttr still holds its starting null.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static bool ComputeAttr()
    {
        return FindAttr == null;
    }

    /// <summary>
    /// Returns FindAttr as it stands, null unless it has been set.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static RuntimeInit RestartAttr()
    {
        return FindAttr;
    }

}

/// <summary>
/// Holds only a static field of its own type, with no methods or constructor code.
/// </summary>
sealed class Proc
{
    internal static Proc InvokeObserver = null;
}

sealed class PropertyObserver
{
    internal static PropertyObserver ForgotObserver;
}

sealed class AttrObserver
{
    internal static AttrObserver CalcObserver = null;
}

sealed class ConfigurationObserver
{
    internal static ConfigurationObserver PushObserver;
}

sealed class Publisher
{
    internal static Publisher ValidateHelper;
}

sealed class Template
{
    internal static Template FlushHelper;
}

sealed class AlgoObserver
{
    internal static AlgoObserver QueryObserver;
}

/// <summary>
/// Twenty static fields of type Definition; none has an initializer, so each starts as null.
/// </summary>
sealed class Definition
{
    internal static Definition SelectHelper;
    internal static Definition PostHelper;
    internal static Definition EnableHelper;
    internal static Definition ListHelper;
    internal static Definition ViewHelper;
    internal static Definition RegisterHelper;
    internal static Definition VerifyHelper;
    internal static Definition DisableHelper;
    internal static Definition CheckHelper;
    internal static Definition CallHelper;
    internal static Definition RunHelper;
    internal static Definition RateHelper;
    internal static Definition RemoveHelper;
    internal static Definition ManageHelper;
    internal static Definition LogoutHelper;
    internal static Definition RevertHelper;
    internal static Definition PrintObserver;
    internal static Definition MoveObserver;
    internal static Definition ComputeObserver;
    internal static Definition AssetObserver;
}

sealed class Watcher
{
    internal static Watcher PatchHelper;
}

/// <summary>
/// Seven static Worker fields, each starting as null.
/// </summary>
sealed class Worker
{
    internal static Worker NewHelper;
    internal static Worker TestHelper;
    internal static Worker ChangeHelper;
    internal static Worker SearchObserver;
    internal static Worker LoginObserver;
    internal static Worker RestartObserver;
    internal static Worker WriteObserver;
}

sealed class Service
{
    internal static Service PrepareHelper;
}

sealed class Queue
{
    internal static Queue AddHelper;
}

sealed class Interpreter
{
    internal static Interpreter PublishObserver;
    internal static Interpreter InterruptObserver;
}

sealed class Listener
{
    internal static Listener AwakeObserver;
    internal static Listener MapObserver;
}

sealed class Identifier
{
    internal static Identifier VisitHelper;
}

sealed class PoolObserver
{
    internal static PoolObserver ResolveObserver;
}

sealed class Facade
{
    internal static Facade DeleteObserver;
}

sealed class Field
{
    internal static Field UpdateHelper;
}

sealed class Writer
{
    internal static Writer StopObserver;
}

sealed class Collection
{
    internal static Collection DefineHelper;
}

sealed class Producer
{
    internal static Producer GetHelper;
    internal static Producer CreateHelper;
    internal static Producer FindObserver;
}

sealed class GetterObserver
{
    internal static GetterObserver ConcatObserver;
}

sealed class Decorator
{
    internal static Decorator ConnectObserver;
}

sealed class ManagerObserver
{
    internal static ManagerObserver CalculateObserver;
}

sealed class Printer
{
    internal static Printer SortHelper;
    internal static Printer ResetHelper;
}

sealed class ObserverObserver
{
    internal static ObserverObserver SetObserver;
    internal static ObserverObserver InitObserver;
}

sealed class HelperObserver
{
    internal static HelperObserver OrderObserver;
}

/// <summary>
/// Declared in the global namespace, so an unqualified Object here resolves to this class rather
/// than System.Object; the object keyword is unaffected.
/// </summary>
sealed class Object
{
    internal static Object CompareHelper;
    internal static Object ReflectObserver;
    internal static Object IncludeObserver;
}

sealed class Rule
{
    internal static Rule CloneHelper;
}

sealed class Page
{
    internal static Page PopHelper;
    internal static Page CancelHelper;
    internal static Page InsertHelper;
}

sealed class Iterator
{
    internal static Iterator FillHelper;
}

sealed class ErrorObserver
{
	internal static ErrorObserver SetupObserver;
}
