using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Threading.Tasks;

namespace Tests.Mobile
{
    /// <summary>
    /// A test's own stand-in for a service contract (or any interface): every call is recorded,
    /// and answers come from Returns by method name (default value otherwise; a completed task
    /// for the Async operations), or every call throws Fail when it is set.
    /// </summary>
    public class ContractFake<T> : RealProxy where T : class
    {
        public readonly List<KeyValuePair<string, object[]>> Calls = new List<KeyValuePair<string, object[]>>();
        public readonly Dictionary<string, object> Returns = new Dictionary<string, object>();
        public Exception Fail;

        public ContractFake() : base(typeof(T)) { }

        public T Object => (T)GetTransparentProxy();

        public object[][] CallsTo(string name)
        {
            lock (Calls)
                return Calls.Where(c => c.Key == name).Select(c => c.Value).ToArray();
        }

        public override IMessage Invoke(IMessage msg)
        {
            var call = (IMethodCallMessage)msg;
            lock (Calls)
                Calls.Add(new KeyValuePair<string, object[]>(call.MethodName, call.Args));
            if (Fail != null)
                return new ReturnMessage(Fail, call);

            Type returnType = ((MethodInfo)call.MethodBase).ReturnType;
            if (!Returns.TryGetValue(call.MethodName, out object result))
            {
                if (returnType == typeof(Task))
                    result = Task.FromResult(0);
                else if (returnType.IsValueType && returnType != typeof(void))
                    result = Activator.CreateInstance(returnType);
            }
            return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
        }
    }
}
