using System;
using System.Threading.Tasks;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using Renderite.Shared;
using Elements.Core;
using Elements.Assets;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using System.Runtime.CompilerServices;

#region Auto Generated code. Do not edit!
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    [global::FrooxEngine.GenericTypes((global::FrooxEngine.GenericTypesAttribute.Group)3)]
[global::FrooxEngine.Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class AsyncObjectFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged
    {
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

        public override System.Type NodeType
        {
            get
            {
                return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
            }
        }

        public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance
        {
            get
            {
                return this.TypedNodeInstance;
            }
        }

        public override N Instantiate<N>()
        {
            if (this.TypedNodeInstance != null)
            {
                throw new System.InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            this.TypedNodeInstance = instance;
            return instance as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
            if (instance != null)
            {
                this.TypedNodeInstance = instance; return;
            }
            throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
        }

        public override void ClearInstance()
        {
            this.TypedNodeInstance = null;
        }

        public override int NodeInputCount
        {
            get
            {
                return base.NodeInputCount + 8;
            }
        }

        public override int NodeOutputCount
        {
            get
            {
                return base.NodeOutputCount + 1;
            }
        }

        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            global::FrooxEngine.ISyncRef __input = base.GetInputInternal(ref index);
            if (__input != null)
            {
                return __input;
            }
            switch (index)
            {
                case 0:
                {
                    return this.Arg0;
                }
                case 1:
                {
                    return this.Arg1;
                }
                case 2:
                {
                    return this.Arg2;
                }
                case 3:
                {
                    return this.Arg3;
                }
                case 4:
                {
                    return this.Arg4;
                }
                case 5:
                {
                    return this.Arg5;
                }
                case 6:
                {
                    return this.Arg6;
                }
                case 7:
                {
                    return this.Arg7;
                }
                default:
                {
                    index = index - 8; return null;
                }
            }
        }

        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            global::FrooxEngine.ProtoFlux.INodeOutput __output = base.GetOutputInternal(ref index);
            if (__output != null)
            {
                return __output;
            }
            if (index == 0)
            {
                return this.Result;
            }
            index = index - 1;
            return null;
        }

        public override string NodeName
        {
            get
            {
                return "Async Function Proxy";
            }
        }

        public AsyncObjectFunctionProxy_001F()
        {
        }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
            this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
            this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
            this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
            this.Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
            this.Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
            this.Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
            this.Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }

        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0: return this.persistent;
                case 1: return this.updateOrder;
                case 2: return this.EnabledField;
                case 3: return this.Next;
                case 4: return this.Method;
                case 5: return this.Arg0;
                case 6: return this.Arg1;
                case 7: return this.Arg2;
                case 8: return this.Arg3;
                case 9: return this.Arg4;
                case 10: return this.Arg5;
                case 11: return this.Arg6;
                case 12: return this.Arg7;
                case 13: return this.Result;
                default: throw new System.ArgumentOutOfRangeException();
            }
        }

        public static AsyncObjectFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
                {
                    return new AsyncObjectFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
                }
    }
[global::FrooxEngine.GenericTypes((global::FrooxEngine.GenericTypesAttribute.Group)3)]
[global::FrooxEngine.Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class AsyncObjectFunctionProxy_0020<T0, T1, T2, T3, T4, T5, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged
    {
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

        public override System.Type NodeType
        {
            get
            {
                return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0020<T0, T1, T2, T3, T4, T5, TResult>);
            }
        }

        public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0020<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance
        {
            get
            {
                return this.TypedNodeInstance;
            }
        }

        public override N Instantiate<N>()
        {
            if (this.TypedNodeInstance != null)
            {
                throw new System.InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0020<T0, T1, T2, T3, T4, T5, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0020<T0, T1, T2, T3, T4, T5, TResult>();
            this.TypedNodeInstance = instance;
            return instance as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0020<T0, T1, T2, T3, T4, T5, TResult> instance = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0020<T0, T1, T2, T3, T4, T5, TResult>;
            if (instance != null)
            {
                this.TypedNodeInstance = instance; return;
            }
            throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0020<T0, T1, T2, T3, T4, T5, TResult>)?.ToString());
        }

        public override void ClearInstance()
        {
            this.TypedNodeInstance = null;
        }

        public override int NodeInputCount
        {
            get
            {
                return base.NodeInputCount + 6;
            }
        }

        public override int NodeOutputCount
        {
            get
            {
                return base.NodeOutputCount + 1;
            }
        }

        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            global::FrooxEngine.ISyncRef __input = base.GetInputInternal(ref index);
            if (__input != null)
            {
                return __input;
            }
            switch (index)
            {
                case 0:
                {
                    return this.Arg0;
                }
                case 1:
                {
                    return this.Arg1;
                }
                case 2:
                {
                    return this.Arg2;
                }
                case 3:
                {
                    return this.Arg3;
                }
                case 4:
                {
                    return this.Arg4;
                }
                case 5:
                {
                    return this.Arg5;
                }
                default:
                {
                    index = index - 6; return null;
                }
            }
        }

        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            global::FrooxEngine.ProtoFlux.INodeOutput __output = base.GetOutputInternal(ref index);
            if (__output != null)
            {
                return __output;
            }
            if (index == 0)
            {
                return this.Result;
            }
            index = index - 1;
            return null;
        }

        public override string NodeName
        {
            get
            {
                return "Async Function Proxy";
            }
        }

        public AsyncObjectFunctionProxy_0020()
        {
        }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
            this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
            this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
            this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
            this.Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
            this.Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }

        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0: return this.persistent;
                case 1: return this.updateOrder;
                case 2: return this.EnabledField;
                case 3: return this.Next;
                case 4: return this.Method;
                case 5: return this.Arg0;
                case 6: return this.Arg1;
                case 7: return this.Arg2;
                case 8: return this.Arg3;
                case 9: return this.Arg4;
                case 10: return this.Arg5;
                case 11: return this.Result;
                default: throw new System.ArgumentOutOfRangeException();
            }
        }

        public static AsyncObjectFunctionProxy_0020<T0, T1, T2, T3, T4, T5, TResult> __New()
                {
                    return new AsyncObjectFunctionProxy_0020<T0, T1, T2, T3, T4, T5, TResult>();
                }
    }
[global::FrooxEngine.GenericTypes((global::FrooxEngine.GenericTypesAttribute.Group)3)]
[global::FrooxEngine.Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class AsyncObjectFunctionProxy_0020<T0, T1, T2, T3, T4, T5, T6, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T6 : unmanaged
    {
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

        public override System.Type NodeType
        {
            get
            {
                return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0020<T0, T1, T2, T3, T4, T5, T6, TResult>);
            }
        }

        public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0020<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance
        {
            get
            {
                return this.TypedNodeInstance;
            }
        }

        public override N Instantiate<N>()
        {
            if (this.TypedNodeInstance != null)
            {
                throw new System.InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0020<T0, T1, T2, T3, T4, T5, T6, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0020<T0, T1, T2, T3, T4, T5, T6, TResult>();
            this.TypedNodeInstance = instance;
            return instance as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0020<T0, T1, T2, T3, T4, T5, T6, TResult> instance = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0020<T0, T1, T2, T3, T4, T5, T6, TResult>;
            if (instance != null)
            {
                this.TypedNodeInstance = instance; return;
            }
            throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0020<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
        }

        public override void ClearInstance()
        {
            this.TypedNodeInstance = null;
        }

        public override int NodeInputCount
        {
            get
            {
                return base.NodeInputCount + 7;
            }
        }

        public override int NodeOutputCount
        {
            get
            {
                return base.NodeOutputCount + 1;
            }
        }

        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            global::FrooxEngine.ISyncRef __input = base.GetInputInternal(ref index);
            if (__input != null)
            {
                return __input;
            }
            switch (index)
            {
                case 0:
                {
                    return this.Arg0;
                }
                case 1:
                {
                    return this.Arg1;
                }
                case 2:
                {
                    return this.Arg2;
                }
                case 3:
                {
                    return this.Arg3;
                }
                case 4:
                {
                    return this.Arg4;
                }
                case 5:
                {
                    return this.Arg5;
                }
                case 6:
                {
                    return this.Arg6;
                }
                default:
                {
                    index = index - 7; return null;
                }
            }
        }

        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            global::FrooxEngine.ProtoFlux.INodeOutput __output = base.GetOutputInternal(ref index);
            if (__output != null)
            {
                return __output;
            }
            if (index == 0)
            {
                return this.Result;
            }
            index = index - 1;
            return null;
        }

        public override string NodeName
        {
            get
            {
                return "Async Function Proxy";
            }
        }

        public AsyncObjectFunctionProxy_0020()
        {
        }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
            this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
            this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
            this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
            this.Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
            this.Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
            this.Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }

        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0: return this.persistent;
                case 1: return this.updateOrder;
                case 2: return this.EnabledField;
                case 3: return this.Next;
                case 4: return this.Method;
                case 5: return this.Arg0;
                case 6: return this.Arg1;
                case 7: return this.Arg2;
                case 8: return this.Arg3;
                case 9: return this.Arg4;
                case 10: return this.Arg5;
                case 11: return this.Arg6;
                case 12: return this.Result;
                default: throw new System.ArgumentOutOfRangeException();
            }
        }

        public static AsyncObjectFunctionProxy_0020<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
                {
                    return new AsyncObjectFunctionProxy_0020<T0, T1, T2, T3, T4, T5, T6, TResult>();
                }
    }
[global::FrooxEngine.GenericTypes((global::FrooxEngine.GenericTypesAttribute.Group)3)]
[global::FrooxEngine.Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class AsyncObjectFunctionProxy_0020<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T6 : unmanaged where T7 : unmanaged
    {
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

        public override System.Type NodeType
        {
            get
            {
                return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0020<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
            }
        }

        public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0020<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance
        {
            get
            {
                return this.TypedNodeInstance;
            }
        }

        public override N Instantiate<N>()
        {
            if (this.TypedNodeInstance != null)
            {
                throw new System.InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0020<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0020<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            this.TypedNodeInstance = instance;
            return instance as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0020<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0020<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
            if (instance != null)
            {
                this.TypedNodeInstance = instance; return;
            }
            throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0020<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
        }

        public override void ClearInstance()
        {
            this.TypedNodeInstance = null;
        }

        public override int NodeInputCount
        {
            get
            {
                return base.NodeInputCount + 8;
            }
        }

        public override int NodeOutputCount
        {
            get
            {
                return base.NodeOutputCount + 1;
            }
        }

        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            global::FrooxEngine.ISyncRef __input = base.GetInputInternal(ref index);
            if (__input != null)
            {
                return __input;
            }
            switch (index)
            {
                case 0:
                {
                    return this.Arg0;
                }
                case 1:
                {
                    return this.Arg1;
                }
                case 2:
                {
                    return this.Arg2;
                }
                case 3:
                {
                    return this.Arg3;
                }
                case 4:
                {
                    return this.Arg4;
                }
                case 5:
                {
                    return this.Arg5;
                }
                case 6:
                {
                    return this.Arg6;
                }
                case 7:
                {
                    return this.Arg7;
                }
                default:
                {
                    index = index - 8; return null;
                }
            }
        }

        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            global::FrooxEngine.ProtoFlux.INodeOutput __output = base.GetOutputInternal(ref index);
            if (__output != null)
            {
                return __output;
            }
            if (index == 0)
            {
                return this.Result;
            }
            index = index - 1;
            return null;
        }

        public override string NodeName
        {
            get
            {
                return "Async Function Proxy";
            }
        }

        public AsyncObjectFunctionProxy_0020()
        {
        }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
            this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
            this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
            this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
            this.Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
            this.Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
            this.Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
            this.Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }

        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0: return this.persistent;
                case 1: return this.updateOrder;
                case 2: return this.EnabledField;
                case 3: return this.Next;
                case 4: return this.Method;
                case 5: return this.Arg0;
                case 6: return this.Arg1;
                case 7: return this.Arg2;
                case 8: return this.Arg3;
                case 9: return this.Arg4;
                case 10: return this.Arg5;
                case 11: return this.Arg6;
                case 12: return this.Arg7;
                case 13: return this.Result;
                default: throw new System.ArgumentOutOfRangeException();
            }
        }

        public static AsyncObjectFunctionProxy_0020<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
                {
                    return new AsyncObjectFunctionProxy_0020<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
                }
    }
}
#endregion
