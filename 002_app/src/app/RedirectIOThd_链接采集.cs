/*
 * Holds a static ConcurrentQueue of A1688LinkModel, a running flag, and push and start methods.
 * PushData, PushDataList and Start have empty bodies, so pushed items never reach the queue. The
 * static constructor makes four setup calls into LinkApp and app.Messages and only then creates
 * the queue.
 */
using DataCollect.Models;
using log4net;
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Diagnostics;

namespace app
{
  public class RedirectIOThd_链接采集
  {
    private static ConcurrentQueue<A1688LinkModel> m_DataQueue;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private static Boolean m_IsRunning;

    public static Boolean IsRunning
    {
      // IsRunning always reads true and ignores assignment.
      get
      {
        return true;
      }
      set
      {
      }
    }

    public static void PushData(A1688LinkModel data)
    {
    }

    public static void PushDataList(List<A1688LinkModel> dataList)
    {
    }

    public static void Start()
    {
    }

    public RedirectIOThd_链接采集()
    {
    }

    internal static RedirectIOThd_链接采集 CheckPolicy;

    //
    // Summary:
    //     Class costructor.
    static RedirectIOThd_链接采集()
    {

      LinkApp.Maps.ExceptionSingleton.RemoveAuthentication();
      LinkApp.Maps.ExceptionSingleton.FillAuthentication();
      LinkApp.Maps.ExceptionSingleton.ComputeAuthentication();
      app.Messages.PolicyAuthenticationMessage.SetupGlobal();
      // Created last, after the setup calls. If any of those calls throws, the type fails to
      // initialize and every later access raises TypeInitializationException.
      m_DataQueue = new ConcurrentQueue<A1688LinkModel>();
    }
    internal static bool NewPolicy()
    {
      return true;
    }
    internal static RedirectIOThd_链接采集 ExcludePolicy()
    {
      return null;
    }
    internal static void InvokePolicy()
    {
    }
  }
}
