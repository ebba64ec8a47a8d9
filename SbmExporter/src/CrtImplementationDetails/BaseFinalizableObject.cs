/*
 * Provides exception types for reporting a failed module load, one of which also carries a second
 * exception raised while the first was being handled, plus a process-wide stack of shutdown
 * handlers. ModuleUninitializer's static constructor creates its single instance, and that
 * instance's constructor subscribes one method to both DomainUnload and ProcessExit. AddHandler
 * pushes handlers under a shared lock, and when either event fires the same lock is taken while
 * every stored handler is invoked. Because a Stack enumerates from the top, handlers run in
 * reverse order of registration.
 */
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.Serialization;
using System.Security;
using System.Threading;

namespace CrtImplementationDetails
{
  [Serializable]
  internal class ModuleLoadException : Exception
  {
    public const string Nested = "A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n";

    protected ModuleLoadException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }

    public ModuleLoadException(string message, Exception innerException)
      : base(message, innerException)
    {
    }

    public ModuleLoadException(string message)
      : base(message)
    {
    }
  }
}

namespace CrtImplementationDetails
{
  [Serializable]
  internal class ModuleLoadExceptionHandlerException : ModuleLoadException
  {
    /// <summary>
    /// The four slots take the exception type, the message, the primary (inner) exception text and
    /// the nested exception text; ToString formats with this same literal.
    /// </summary>
    private const string formatString = "\n{0}: {1}\n--- Start of primary exception ---\n{2}\n--- End of primary exception ---\n\n--- Start of nested exception ---\n{3}\n--- End of nested exception ---\n";

    private Exception _NestedException;

    protected ModuleLoadExceptionHandlerException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
      // Reads back the entry GetObjectData writes under "NestedException", so the key must stay
      // identical in both places.
      NestedException = (Exception)info.GetValue("NestedException", typeof(Exception));
    }

    public ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException)
      : base(message, innerException)
    {
      NestedException = nestedException;
    }

    public Exception NestedException
    {
      get
      {
        return _NestedException;
      }
      set
      {
        _NestedException = value;
      }
    }

    public override string ToString()
    {
      // Null inner or nested exceptions, and a null message below, become empty strings, so the
      // framed text is always produced.
      string text = ((InnerException != null) ? InnerException.ToString() : string.Empty);
      string text2 = ((NestedException != null) ? NestedException.ToString() : string.Empty);
      return string.Format("\n{0}: {1}\n--- Start of primary exception ---\n{2}\n--- End of primary exception ---\n\n--- Start of nested exception ---\n{3}\n--- End of nested exception ---\n", GetType(), (Message == null) ? string.Empty : Message, text ?? string.Empty, text2 ?? string.Empty);
    }

    [SecurityCritical]
    public override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      base.GetObjectData(info, context);
      // Added after the base call, so the standard exception state is serialized along with the
      // nested exception.
      info.AddValue("NestedException", NestedException, typeof(Exception));
    }
  }
}

namespace CrtImplementationDetails
{
  internal class ModuleUninitializer : Stack
  {
    /// <summary>
    /// Shared by AddHandler and SingletonDomainUnload, so a handler cannot be pushed while the
    /// stack is being walked.
    /// </summary>
    private static object @lock;

    internal static ModuleUninitializer _ModuleUninitializer;

    [SecuritySafeCritical]
    internal void AddHandler(EventHandler handler)
    {
      bool lockTaken = false;
      RuntimeHelpers.PrepareConstrainedRegions();
      try
      {
        RuntimeHelpers.PrepareConstrainedRegions();
        // Enter sets lockTaken only once the lock is held, so the finally block exits the monitor
        // only when this thread owns it.
        Monitor.Enter(@lock, ref lockTaken);
        // Prepares the handler's code in advance, so it can be called during unload without first
        // being prepared then.
        RuntimeHelpers.PrepareDelegate(handler);
        Push(handler);
      }
      finally
      {
        if (lockTaken)
        {
          Monitor.Exit(@lock);
        }
      }
    }

    [SecurityCritical]
    static ModuleUninitializer()
    {
      @lock = new object();
      // Running the private constructor here hooks the unload events exactly once per domain.
      _ModuleUninitializer = new ModuleUninitializer();
    }

    [SecuritySafeCritical]
    private ModuleUninitializer()
    {
      EventHandler value = SingletonDomainUnload;
      // The same method serves both events, so an unload and a process exit each walk the stack.
      AppDomain.CurrentDomain.DomainUnload += value;
      AppDomain.CurrentDomain.ProcessExit += value;
    }

    [SecurityCritical]
    [PrePrepareMethod]
    private void SingletonDomainUnload(object source, EventArgs arguments)
    {
      bool lockTaken = false;
      RuntimeHelpers.PrepareConstrainedRegions();
      try
      {
        RuntimeHelpers.PrepareConstrainedRegions();
        Monitor.Enter(@lock, ref lockTaken);
        IEnumerator enumerator = GetEnumerator();
        try
        {
          // The most recently pushed handler runs first; an exception from any handler stops the
          // remaining ones and propagates after the enumerator is disposed and the lock released.
          while (enumerator.MoveNext())
          {
            ((EventHandler)enumerator.Current)(source, arguments);
          }
        }
        finally
        {
          IDisposable disposable = enumerator as IDisposable;
          if (disposable != null)
          {
            disposable.Dispose();
          }
        }
      }
      finally
      {
        if (lockTaken)
        {
          Monitor.Exit(@lock);
        }
      }
    }
  }
}
