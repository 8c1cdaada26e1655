using System;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using ProtoFlux.Core;
using ProtoFlux.Nodes.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	[GenericTypes(GenericTypesAttribute.Group.Group3)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class SyncMethodProxy_001F<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<global::System.Action<T0, T1, T2, T3, T4, T5, T6, T7>>
		where T5 : unmanaged
		where T6 : unmanaged
		where T7 : unmanaged
	{
		public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001F<T0, T1, T2, T3, T4, T5, T6, T7>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001F<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null) {
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			var result = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001F<T0, T1, T2, T3, T4, T5, T6, T7>();
			TypedNodeInstance = result;
			return result as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001F<T0, T1, T2, T3, T4, T5, T6, T7> typedNode) {
				TypedNodeInstance = typedNode;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + (typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001F<T0, T1, T2, T3, T4, T5, T6, T7>)?.ToString()));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 8;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			var input = base.GetInputInternal(ref index);
			if (input != null) {
				return input;
			}
			switch (index) {
				case 0: return Arg0;
				case 1: return Arg1;
				case 2: return Arg2;
				case 3: return Arg3;
				case 4: return Arg4;
				case 5: return Arg5;
				case 6: return Arg6;
				case 7: return Arg7;
				default: index -= 8; return null;
			}
		}
		public override string NodeName => "Method Proxy";
		public SyncMethodProxy_001F()
		{
		}
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
			Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
		}
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				case 0: return persistent;
				case 1: return updateOrder;
				case 2: return EnabledField;
				case 3: return Next;
				case 4: return Method;
				case 5: return Arg0;
				case 6: return Arg1;
				case 7: return Arg2;
				case 8: return Arg3;
				case 9: return Arg4;
				case 10: return Arg5;
				case 11: return Arg6;
				case 12: return Arg7;
				default: throw new global::System.ArgumentOutOfRangeException();
			}
		}
		public static SyncMethodProxy_001F<T0, T1, T2, T3, T4, T5, T6, T7> __New()
		{
			return new SyncMethodProxy_001F<T0, T1, T2, T3, T4, T5, T6, T7>();
		}
	}
}
