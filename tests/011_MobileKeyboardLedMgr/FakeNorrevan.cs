using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using VelnoNo.Interfaces;
using VelnoNo.NorrevanService;

namespace Tests.MobileKeyboardLedMgr
{
    /// <summary>
    /// The test's own Norrevan service: every call of the contract is recorded; a call answers
    /// with the value set for its name (else the return type's default) or throws Fail.
    /// </summary>
    internal class FakeNorrevanService : RealProxy
    {
        public readonly List<KeyValuePair<string, object[]>> Calls = new List<KeyValuePair<string, object[]>>();
        public readonly Dictionary<string, object> Answers = new Dictionary<string, object>();
        public Exception Fail;

        public FakeNorrevanService() : base(typeof(INorrevanService)) { }

        public INorrevanService Service => (INorrevanService)GetTransparentProxy();

        public override IMessage Invoke(IMessage msg)
        {
            var call = (IMethodCallMessage)msg;
            Calls.Add(new KeyValuePair<string, object[]>(call.MethodName, call.Args));
            if (Fail != null)
                return new ReturnMessage(Fail, call);

            Type returnType = ((MethodInfo)call.MethodBase).ReturnType;
            object answer = Answers.ContainsKey(call.MethodName) ? Answers[call.MethodName]
                : returnType.IsValueType && returnType != typeof(void) ? Activator.CreateInstance(returnType) : null;
            return new ReturnMessage(answer, null, 0, call.LogicalCallContext, call);
        }
    }

    internal class FakeNorrevanClient : INorrevanClient
    {
        private readonly FakeNorrevanService _service;
        public FakeNorrevanClient(FakeNorrevanService service) { _service = service; }
        public INorrevanService Client => _service.Service;
        public void Initialize() { }
        public RGBKeyboardCapabilities GetKeyboardType() => RGBKeyboardCapabilities.KEY85;
    }
}
