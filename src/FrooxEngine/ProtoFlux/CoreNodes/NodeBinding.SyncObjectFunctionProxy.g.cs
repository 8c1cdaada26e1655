namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    [global::FrooxEngine.CategoryAttribute(new string[] {"ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"})]
    [global::FrooxEngine.GenericTypesAttribute(global::FrooxEngine.GenericTypesAttribute.Group.Raw)]
    public class SyncObjectFunctionProxy_00A4<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>   where T0 : unmanaged  where T1 : unmanaged              where T3 : unmanaged  where T4 : unmanaged              where T6 : unmanaged 
    {
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
        public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00A4<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
        
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00A4<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            
            var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00A4<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = node;
            return node as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00A4<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedInstance)
                TypedNodeInstance = typedInstance;
            else
                throw new global::System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00A4<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)}");
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        public override int NodeInputCount => base.NodeInputCount + 8;
        public override int NodeOutputCount => base.NodeOutputCount + 1;

        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            global::FrooxEngine.ISyncRef result = base.GetInputInternal(ref index);
            if (result != null)
                return result;
            switch (index)
            {
                case 0: return Arg0;
                case 1: return Arg1;
                case 2: return Arg2;
                case 3: return Arg3;
                case 4: return Arg4;
                case 5: return Arg5;
                case 6: return Arg6;
                case 7: return Arg7;
            }
            index -= 8;
            return null;
        }
        
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            global::FrooxEngine.ProtoFlux.INodeOutput result = base.GetOutputInternal(ref index);
            if (result != null)
                return result;
            switch (index)
            {
                case 0: return Result;
            }
            index -= 1;
            return null;
        }
        
        public override string NodeName => "Function Proxy";

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
            this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
            this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
            this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
            this.Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
            this.Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
            this.Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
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
                default: throw new global::System.ArgumentOutOfRangeException();
            }
        }
        
        public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00A4<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        {
            return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00A4<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        }
    }
    [global::FrooxEngine.CategoryAttribute(new string[] {"ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"})]
    [global::FrooxEngine.GenericTypesAttribute(global::FrooxEngine.GenericTypesAttribute.Group.Raw)]
    public class SyncObjectFunctionProxy_00A5<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>                 where T1 : unmanaged              where T3 : unmanaged  where T4 : unmanaged              where T6 : unmanaged 
    {
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
        public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00A5<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
        
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00A5<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            
            var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00A5<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = node;
            return node as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00A5<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedInstance)
                TypedNodeInstance = typedInstance;
            else
                throw new global::System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00A5<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)}");
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        public override int NodeInputCount => base.NodeInputCount + 8;
        public override int NodeOutputCount => base.NodeOutputCount + 1;

        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            global::FrooxEngine.ISyncRef result = base.GetInputInternal(ref index);
            if (result != null)
                return result;
            switch (index)
            {
                case 0: return Arg0;
                case 1: return Arg1;
                case 2: return Arg2;
                case 3: return Arg3;
                case 4: return Arg4;
                case 5: return Arg5;
                case 6: return Arg6;
                case 7: return Arg7;
            }
            index -= 8;
            return null;
        }
        
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            global::FrooxEngine.ProtoFlux.INodeOutput result = base.GetOutputInternal(ref index);
            if (result != null)
                return result;
            switch (index)
            {
                case 0: return Result;
            }
            index -= 1;
            return null;
        }
        
        public override string NodeName => "Function Proxy";

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
            this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
            this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
            this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
            this.Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
            this.Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
            this.Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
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
                default: throw new global::System.ArgumentOutOfRangeException();
            }
        }
        
        public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00A5<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        {
            return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00A5<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        }
    }
    [global::FrooxEngine.CategoryAttribute(new string[] {"ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"})]
    [global::FrooxEngine.GenericTypesAttribute(global::FrooxEngine.GenericTypesAttribute.Group.Raw)]
    public class SyncObjectFunctionProxy_00A6<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>   where T0 : unmanaged                            where T3 : unmanaged  where T4 : unmanaged              where T6 : unmanaged 
    {
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
        public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00A6<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
        
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00A6<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            
            var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00A6<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = node;
            return node as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00A6<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedInstance)
                TypedNodeInstance = typedInstance;
            else
                throw new global::System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00A6<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)}");
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        public override int NodeInputCount => base.NodeInputCount + 8;
        public override int NodeOutputCount => base.NodeOutputCount + 1;

        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            global::FrooxEngine.ISyncRef result = base.GetInputInternal(ref index);
            if (result != null)
                return result;
            switch (index)
            {
                case 0: return Arg0;
                case 1: return Arg1;
                case 2: return Arg2;
                case 3: return Arg3;
                case 4: return Arg4;
                case 5: return Arg5;
                case 6: return Arg6;
                case 7: return Arg7;
            }
            index -= 8;
            return null;
        }
        
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            global::FrooxEngine.ProtoFlux.INodeOutput result = base.GetOutputInternal(ref index);
            if (result != null)
                return result;
            switch (index)
            {
                case 0: return Result;
            }
            index -= 1;
            return null;
        }
        
        public override string NodeName => "Function Proxy";

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
            this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
            this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
            this.Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
            this.Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
            this.Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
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
                default: throw new global::System.ArgumentOutOfRangeException();
            }
        }
        
        public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00A6<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        {
            return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00A6<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        }
    }
    [global::FrooxEngine.CategoryAttribute(new string[] {"ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"})]
    [global::FrooxEngine.GenericTypesAttribute(global::FrooxEngine.GenericTypesAttribute.Group.Raw)]
    public class SyncObjectFunctionProxy_00A7<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>                            where T3 : unmanaged  where T4 : unmanaged              where T6 : unmanaged 
    {
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
        public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00A7<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
        
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00A7<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            
            var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00A7<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = node;
            return node as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00A7<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedInstance)
                TypedNodeInstance = typedInstance;
            else
                throw new global::System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00A7<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)}");
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        public override int NodeInputCount => base.NodeInputCount + 8;
        public override int NodeOutputCount => base.NodeOutputCount + 1;

        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            global::FrooxEngine.ISyncRef result = base.GetInputInternal(ref index);
            if (result != null)
                return result;
            switch (index)
            {
                case 0: return Arg0;
                case 1: return Arg1;
                case 2: return Arg2;
                case 3: return Arg3;
                case 4: return Arg4;
                case 5: return Arg5;
                case 6: return Arg6;
                case 7: return Arg7;
            }
            index -= 8;
            return null;
        }
        
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            global::FrooxEngine.ProtoFlux.INodeOutput result = base.GetOutputInternal(ref index);
            if (result != null)
                return result;
            switch (index)
            {
                case 0: return Result;
            }
            index -= 1;
            return null;
        }
        
        public override string NodeName => "Function Proxy";

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
            this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
            this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
            this.Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
            this.Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
            this.Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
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
                default: throw new global::System.ArgumentOutOfRangeException();
            }
        }
        
        public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00A7<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        {
            return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00A7<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        }
    }
}
