// Stand-in for System.Windows.Forms.AxHost, the Windows Forms host of an ActiveX control.
// Mono has no ActiveX support: its AxHost throws when the control is shown and GetOcx() gives
// nothing. This class is compiled into AxInterop.BrataLio (001) only when not building on
// Windows, so that 001's wrapper runs as written: it creates the stand-in control registered
// under the wrapper's CLSID (a Control in this assembly carrying that Guid) at EndInit or at
// handle creation, hands it out through GetOcx() as the control's dispatch interface, and gives
// it the wrapper's event sink through ConnectionPointCookie. Only the members 001 uses are here.
using System.ComponentModel;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace System.Windows.Forms
{
    public abstract class AxHost : Control, ISupportInitialize
    {
        [AttributeUsage(AttributeTargets.Class, Inherited = false)]
        public sealed class ClsidAttribute : Attribute
        {
            private readonly string val;

            public ClsidAttribute(string clsid)
            {
                val = clsid;
            }

            public string Value
            {
                get { return val; }
            }
        }

        protected delegate void AboutBoxDelegate();

        public enum ActiveXInvokeKind
        {
            MethodInvoke,
            PropertyGet,
            PropertySet
        }

        public class InvalidActiveXStateException : Exception
        {
            private readonly string name;
            private readonly ActiveXInvokeKind kind;

            public InvalidActiveXStateException(string name, ActiveXInvokeKind kind)
            {
                this.name = name;
                this.kind = kind;
            }

            public override string ToString()
            {
                return "Invalid ActiveX state: " + kind + " " + name;
            }
        }

        /// <summary>
        /// Connects an event sink to the control behind a GetOcx() object: the stand-in control
        /// receives the sink through its Advise(object) method and drops it at Disconnect.
        /// </summary>
        public class ConnectionPointCookie
        {
            private object control;
            private readonly object sink;

            public ConnectionPointCookie(object source, object sink, Type eventInterface)
            {
                if (!eventInterface.IsInstanceOfType(sink))
                    throw new InvalidCastException("The sink does not implement " + eventInterface.FullName);
                OcxProxy proxy = RemotingServices.IsTransparentProxy(source) ? RemotingServices.GetRealProxy(source) as OcxProxy : null;
                this.control = proxy != null ? proxy.Target : source;
                MethodInfo advise = control == null ? null : control.GetType().GetMethod("Advise");
                if (advise == null)
                    throw new ArgumentException("The source has no connection point");
                this.sink = sink;
                advise.Invoke(control, new object[] { sink });
            }

            public void Disconnect()
            {
                if (control == null) return;
                MethodInfo unadvise = control.GetType().GetMethod("Unadvise");
                if (unadvise != null) unadvise.Invoke(control, new object[] { sink });
                control = null;
            }
        }

        /// <summary>
        /// Gives the control's dispatch interface over the stand-in: each interface call goes to
        /// the stand-in's public method of the same name and parameter count.
        /// </summary>
        private sealed class OcxProxy : RealProxy
        {
            internal readonly object Target;

            internal OcxProxy(Type dispInterface, object target) : base(dispInterface)
            {
                Target = target;
            }

            public override IMessage Invoke(IMessage msg)
            {
                IMethodCallMessage call = (IMethodCallMessage)msg;
                MethodInfo method = null;
                foreach (MethodInfo m in Target.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance))
                {
                    if (m.Name == call.MethodName && m.GetParameters().Length == call.ArgCount)
                    {
                        method = m;
                        break;
                    }
                }
                if (method == null)
                    return new ReturnMessage(new NotSupportedException(call.MethodName + " is not implemented by the control"), call);
                object[] args = call.Args;
                try
                {
                    object ret = method.Invoke(Target, args);
                    Type returnType = ((MethodInfo)call.MethodBase).ReturnType;
                    if (returnType != typeof(void) && ret != null && !returnType.IsInstanceOfType(ret))
                        ret = Convert.ChangeType(ret, returnType);
                    return new ReturnMessage(ret, args, args.Length, call.LogicalCallContext, call);
                }
                catch (TargetInvocationException ex)
                {
                    return new ReturnMessage(ex.InnerException, call);
                }
            }
        }

        private readonly Guid clsid;
        private object instance;
        private Control standIn;
        private AboutBoxDelegate aboutBoxDelegate;
        private bool initializing;

        protected AxHost(string clsid)
        {
            this.clsid = new Guid(clsid);
        }

        protected void SetAboutBoxDelegate(AboutBoxDelegate d)
        {
            aboutBoxDelegate = d;
        }

        public object GetOcx()
        {
            return instance;
        }

        protected virtual void AttachInterfaces()
        {
        }

        protected virtual void CreateSink()
        {
        }

        protected virtual void DetachSink()
        {
        }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            CreateInstance();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            CreateInstance();
            base.OnHandleCreated(e);
        }

        private void CreateInstance()
        {
            if (instance != null || initializing) return;
            Type type = null;
            foreach (Type t in typeof(AxHost).Assembly.GetTypes())
            {
                if (typeof(Control).IsAssignableFrom(t) && !t.IsAbstract && t.GUID == clsid && t.IsDefined(typeof(GuidAttribute), false))
                {
                    type = t;
                    break;
                }
            }
            if (type == null)
                throw new InvalidActiveXStateException(clsid.ToString("B"), ActiveXInvokeKind.MethodInvoke);
            standIn = (Control)Activator.CreateInstance(type);
            standIn.Dock = DockStyle.Fill;
            Controls.Add(standIn);
            ComDefaultInterfaceAttribute dispInterface = (ComDefaultInterfaceAttribute)Attribute.GetCustomAttribute(type, typeof(ComDefaultInterfaceAttribute));
            instance = dispInterface != null ? new OcxProxy(dispInterface.Value, standIn).GetTransparentProxy() : standIn;
            AttachInterfaces();
            CreateSink();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && instance != null)
            {
                DetachSink();
                instance = null;
            }
            base.Dispose(disposing);
        }
    }
}
