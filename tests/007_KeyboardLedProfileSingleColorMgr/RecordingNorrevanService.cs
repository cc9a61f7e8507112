using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using VelnoNo.NorrevanService;

namespace Tests.KeyboardLedProfileSingleColorMgr
{
    /// <summary>
    /// The tests' own Norrevan service for the keyboard and light-bar pages: every call of the
    /// contract is recorded; a call answers with the value set for its name, else the return
    /// type's default.
    /// </summary>
    internal class RecordingNorrevanService : RealProxy
    {
        public readonly List<KeyValuePair<string, object[]>> Calls = new List<KeyValuePair<string, object[]>>();
        public readonly Dictionary<string, object> Answers = new Dictionary<string, object>();

        public RecordingNorrevanService() : base(typeof(INorrevanService)) { }

        public INorrevanService Service => (INorrevanService)GetTransparentProxy();

        public object[][] CallsTo(string name) => Calls.Where(x => x.Key == name).Select(x => x.Value).ToArray();

        public override IMessage Invoke(IMessage msg)
        {
            var call = (IMethodCallMessage)msg;
            Calls.Add(new KeyValuePair<string, object[]>(call.MethodName, call.Args));
            Type returnType = ((MethodInfo)call.MethodBase).ReturnType;
            object answer = Answers.ContainsKey(call.MethodName) ? Answers[call.MethodName]
                : returnType.IsValueType && returnType != typeof(void) ? Activator.CreateInstance(returnType) : null;
            return new ReturnMessage(answer, null, 0, call.LogicalCallContext, call);
        }
    }
}
