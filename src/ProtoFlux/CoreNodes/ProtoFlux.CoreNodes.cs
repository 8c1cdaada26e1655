/*
 * Five node-editor proxies each stand in for a runtime node with the same name and type arguments
 * in FrooxEngine.ProtoFlux.CoreNodes. Each proxy is built around an Action delegate type with six,
 * seven or eight parameters. For every delegate argument the proxy keeps one SyncRef. That ref
 * points at a value output when the type argument is constrained to unmanaged, and at an object
 * output otherwise. Instantiate creates the runtime node or AssociateInstanceInternal binds an
 * existing one, TypedNodeInstance holds it, and ClearInstance drops it. Inputs are looked up by
 * index through the base class first and then through the argument refs, and GetSyncMember lists
 * the five inherited members before the arguments.
 */
using System;
using ProtoFlux.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// The type arguments fix the delegate shape. T1 and T6 must be unmanaged, so Arg1 and Arg6
	/// reference value outputs, while the other five arguments reference object outputs.
	/// </summary>
	[GenericTypes((GenericTypesAttribute.Group)3)]
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	public class SyncMethodProxy_003D<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6>> where T1 : unmanaged where T6 : unmanaged
	{
		/// <summary>
		/// Source for the first delegate argument. Because it is a SyncRef, the link it holds is a
		/// synced member, listed by GetSyncMember at index 5.
		/// </summary>
		public SyncRef<INodeObjectOutput<T0>> Arg0;

		public SyncRef<INodeValueOutput<T1>> Arg1;

		public SyncRef<INodeObjectOutput<T2>> Arg2;

		public SyncRef<INodeObjectOutput<T3>> Arg3;

		public SyncRef<INodeObjectOutput<T4>> Arg4;

		public SyncRef<INodeObjectOutput<T5>> Arg5;

		public SyncRef<INodeValueOutput<T6>> Arg6;

		/// <summary>
		/// Names the runtime node type paired with this proxy, the same type that Instantiate
		/// builds and that AssociateInstanceInternal accepts.
		/// </summary>
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003D<T0, T1, T2, T3, T4, T5, T6>);

		/// <summary>
		/// Holds the runtime node once Instantiate or AssociateInstanceInternal sets it, and is
		/// null before that and after ClearInstance. Only this class can set it.
		/// </summary>
		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003D<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// Builds the runtime node at most once; a second call while TypedNodeInstance is set
		/// throws InvalidOperationException. The node is stored before the cast to N. If N is not a
		/// type the node converts to, the method returns null but TypedNodeInstance stays set, so a
		/// later call still throws.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new System.InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003D<T0, T1, T2, T3, T4, T5, T6> syncMethodProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003D<T0, T1, T2, T3, T4, T5, T6>();
			TypedNodeInstance = syncMethodProxy;
			return syncMethodProxy as N;
		}

		/// <summary>
		/// Binds an existing runtime node instead of making one. A node of any other type, or null,
		/// fails the type test and raises ArgumentException. Unlike Instantiate, this replaces any
		/// node already held.
		/// </summary>
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003D<T0, T1, T2, T3, T4, T5, T6> syncMethodProxy)
			{
				TypedNodeInstance = syncMethodProxy;
				return;
			}
			throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003D<T0, T1, T2, T3, T4, T5, T6>)?.ToString());
		}

		/// <summary>
		/// Drops the held node so that Instantiate can run again without throwing.
		/// </summary>
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// Seven inputs beyond those of the base, one per ArgN field. This count must stay in step
		/// with the cases in GetInputInternal.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 7;

		/// <summary>
		/// Gives the base class the first chance at index. Only when the base returns null is the
		/// index, as the base left it, matched to Arg0 through Arg6.
		/// </summary>
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			switch (index)
			{
			case 0:
				return Arg0;
			case 1:
				return Arg1;
			case 2:
				return Arg2;
			case 3:
				return Arg3;
			case 4:
				return Arg4;
			case 5:
				return Arg5;
			case 6:
				return Arg6;
			// On a miss, index is lowered by seven and handed back through ref, so 9 becomes 2. A
			// caller chaining lookups can then continue with the remainder, while this method
			// still returns null.
			default:
				index -= 7;
				break;
			}
			return null;
		}

		public override string NodeName => "Method Proxy";

		/// <summary>
		/// The base members are set up before the argument refs. Until this runs each ArgN field is
		/// null, so GetInputInternal and GetSyncMember would return null for it.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<INodeValueOutput<T1>>();
			Arg2 = new SyncRef<INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<INodeValueOutput<T6>>();
		}

		/// <summary>
		/// Fixed member order: the five inherited members at 0 to 4, then Arg0 to Arg6 at 5 to 11.
		/// Any other index, negative ones included, throws ArgumentOutOfRangeException.
		/// </summary>
		public override ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
			case 0:
				return persistent;
			case 1:
				return updateOrder;
			case 2:
				return EnabledField;
			case 3:
				return Next;
			case 4:
				return Method;
			case 5:
				return Arg0;
			case 6:
				return Arg1;
			case 7:
				return Arg2;
			case 8:
				return Arg3;
			case 9:
				return Arg4;
			case 10:
				return Arg5;
			case 11:
				return Arg6;
			default:
				throw new System.ArgumentOutOfRangeException();
			}
		}

		/// <summary>
		/// Static factory that returns a fresh proxy through the parameterless constructor. The
		/// runtime node is not created until Instantiate is called.
		/// </summary>
		public static SyncMethodProxy_003D<T0, T1, T2, T3, T4, T5, T6> __New()
		{
			return new SyncMethodProxy_003D<T0, T1, T2, T3, T4, T5, T6>();
		}
	}
	/// <summary>
	/// Same layout as the seven-parameter proxy above, plus one more parameter. T7 is also
	/// unmanaged, so Arg7 references a value output too.
	/// </summary>
	[GenericTypes((GenericTypesAttribute.Group)3)]
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	public class SyncMethodProxy_003D<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>> where T1 : unmanaged where T6 : unmanaged where T7 : unmanaged
	{
		public SyncRef<INodeObjectOutput<T0>> Arg0;

		public SyncRef<INodeValueOutput<T1>> Arg1;

		public SyncRef<INodeObjectOutput<T2>> Arg2;

		public SyncRef<INodeObjectOutput<T3>> Arg3;

		public SyncRef<INodeObjectOutput<T4>> Arg4;

		public SyncRef<INodeObjectOutput<T5>> Arg5;

		public SyncRef<INodeValueOutput<T6>> Arg6;

		/// <summary>
		/// Eighth argument source, the extra member this proxy carries. It takes input index 7
		/// after the base inputs and sync member index 12.
		/// </summary>
		public SyncRef<INodeValueOutput<T7>> Arg7;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003D<T0, T1, T2, T3, T4, T5, T6, T7>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003D<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// As with the other proxies, a held instance blocks a second Instantiate, so call
		/// ClearInstance first to rebuild.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new System.InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003D<T0, T1, T2, T3, T4, T5, T6, T7> syncMethodProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003D<T0, T1, T2, T3, T4, T5, T6, T7>();
			TypedNodeInstance = syncMethodProxy;
			return syncMethodProxy as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003D<T0, T1, T2, T3, T4, T5, T6, T7> syncMethodProxy)
			{
				TypedNodeInstance = syncMethodProxy;
				return;
			}
			throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003D<T0, T1, T2, T3, T4, T5, T6, T7>)?.ToString());
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// Eight argument inputs on top of the base count; if the base reported 2, this reports 10.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 8;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			switch (index)
			{
			case 0:
				return Arg0;
			case 1:
				return Arg1;
			case 2:
				return Arg2;
			case 3:
				return Arg3;
			case 4:
				return Arg4;
			case 5:
				return Arg5;
			case 6:
				return Arg6;
			case 7:
				return Arg7;
			// Any index past 7 is shifted down by eight before null is returned, so index 8 comes
			// back as 0.
			default:
				index -= 8;
				break;
			}
			return null;
		}

		public override string NodeName => "Method Proxy";

		/// <summary>
		/// Arg7 is created last, matching its place at the end of both lookup tables.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<INodeValueOutput<T1>>();
			Arg2 = new SyncRef<INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<INodeValueOutput<T6>>();
			Arg7 = new SyncRef<INodeValueOutput<T7>>();
		}

		/// <summary>
		/// Thirteen entries: inherited members at 0 to 4 and Arg0 to Arg7 at 5 to 12. Index 13 or
		/// above throws.
		/// </summary>
		public override ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
			case 0:
				return persistent;
			case 1:
				return updateOrder;
			case 2:
				return EnabledField;
			case 3:
				return Next;
			case 4:
				return Method;
			case 5:
				return Arg0;
			case 6:
				return Arg1;
			case 7:
				return Arg2;
			case 8:
				return Arg3;
			case 9:
				return Arg4;
			case 10:
				return Arg5;
			case 11:
				return Arg6;
			case 12:
				return Arg7;
			default:
				throw new System.ArgumentOutOfRangeException();
			}
		}

		/// <summary>
		/// Factory for this eight-parameter shape, returning an uninstantiated proxy.
		/// </summary>
		public static SyncMethodProxy_003D<T0, T1, T2, T3, T4, T5, T6, T7> __New()
		{
			return new SyncMethodProxy_003D<T0, T1, T2, T3, T4, T5, T6, T7>();
		}
	}
	/// <summary>
	/// Here only T0 is constrained to unmanaged, so Arg0 is the sole value-output reference and
	/// Arg1 to Arg5 reference object outputs.
	/// </summary>
	[GenericTypes((GenericTypesAttribute.Group)3)]
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	public class SyncMethodProxy_003E<T0, T1, T2, T3, T4, T5> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5>> where T0 : unmanaged
	{
		/// <summary>
		/// First argument source. As a value output it can only link to outputs of the unmanaged
		/// type T0.
		/// </summary>
		public SyncRef<INodeValueOutput<T0>> Arg0;

		public SyncRef<INodeObjectOutput<T1>> Arg1;

		public SyncRef<INodeObjectOutput<T2>> Arg2;

		public SyncRef<INodeObjectOutput<T3>> Arg3;

		public SyncRef<INodeObjectOutput<T4>> Arg4;

		public SyncRef<INodeObjectOutput<T5>> Arg5;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003E<T0, T1, T2, T3, T4, T5>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003E<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new System.InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003E<T0, T1, T2, T3, T4, T5> syncMethodProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003E<T0, T1, T2, T3, T4, T5>();
			TypedNodeInstance = syncMethodProxy;
			return syncMethodProxy as N;
		}

		/// <summary>
		/// Accepts only the six-parameter runtime type. A node of the seven- or eight-parameter
		/// type with the same name fails the test and throws.
		/// </summary>
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003E<T0, T1, T2, T3, T4, T5> syncMethodProxy)
			{
				TypedNodeInstance = syncMethodProxy;
				return;
			}
			throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003E<T0, T1, T2, T3, T4, T5>)?.ToString());
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// Six argument inputs, the fewest among these proxies.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 6;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			switch (index)
			{
			case 0:
				return Arg0;
			case 1:
				return Arg1;
			case 2:
				return Arg2;
			case 3:
				return Arg3;
			case 4:
				return Arg4;
			case 5:
				return Arg5;
			// Index 6 and above is reduced by six, so index 6 becomes 0.
			default:
				index -= 6;
				break;
			}
			return null;
		}

		public override string NodeName => "Method Proxy";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeValueOutput<T0>>();
			Arg1 = new SyncRef<INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		}

		/// <summary>
		/// Eleven members: base members at 0 to 4 and arguments at 5 to 10. Index 11 throws here,
		/// although it is valid on the seven-parameter proxies.
		/// </summary>
		public override ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
			case 0:
				return persistent;
			case 1:
				return updateOrder;
			case 2:
				return EnabledField;
			case 3:
				return Next;
			case 4:
				return Method;
			case 5:
				return Arg0;
			case 6:
				return Arg1;
			case 7:
				return Arg2;
			case 8:
				return Arg3;
			case 9:
				return Arg4;
			case 10:
				return Arg5;
			default:
				throw new System.ArgumentOutOfRangeException();
			}
		}

		public static SyncMethodProxy_003E<T0, T1, T2, T3, T4, T5> __New()
		{
			return new SyncMethodProxy_003E<T0, T1, T2, T3, T4, T5>();
		}
	}
	/// <summary>
	/// T0 and T6 are unmanaged, so the two end arguments, Arg0 and Arg6, reference value outputs,
	/// with object outputs between them.
	/// </summary>
	[GenericTypes((GenericTypesAttribute.Group)3)]
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	public class SyncMethodProxy_003E<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6>> where T0 : unmanaged where T6 : unmanaged
	{
		public SyncRef<INodeValueOutput<T0>> Arg0;

		public SyncRef<INodeObjectOutput<T1>> Arg1;

		public SyncRef<INodeObjectOutput<T2>> Arg2;

		public SyncRef<INodeObjectOutput<T3>> Arg3;

		public SyncRef<INodeObjectOutput<T4>> Arg4;

		public SyncRef<INodeObjectOutput<T5>> Arg5;

		/// <summary>
		/// Seventh argument source, a value output because T6 is unmanaged.
		/// </summary>
		public SyncRef<INodeValueOutput<T6>> Arg6;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003E<T0, T1, T2, T3, T4, T5, T6>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003E<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new System.InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003E<T0, T1, T2, T3, T4, T5, T6> syncMethodProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003E<T0, T1, T2, T3, T4, T5, T6>();
			TypedNodeInstance = syncMethodProxy;
			return syncMethodProxy as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003E<T0, T1, T2, T3, T4, T5, T6> syncMethodProxy)
			{
				TypedNodeInstance = syncMethodProxy;
				return;
			}
			throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003E<T0, T1, T2, T3, T4, T5, T6>)?.ToString());
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// Seven inputs beyond the base, returned by GetInputInternal as Arg0 to Arg6.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 7;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			switch (index)
			{
			case 0:
				return Arg0;
			case 1:
				return Arg1;
			case 2:
				return Arg2;
			case 3:
				return Arg3;
			case 4:
				return Arg4;
			case 5:
				return Arg5;
			case 6:
				return Arg6;
			// Past index 6 the index is cut by seven, so 7 comes back as 0.
			default:
				index -= 7;
				break;
			}
			return null;
		}

		public override string NodeName => "Method Proxy";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeValueOutput<T0>>();
			Arg1 = new SyncRef<INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<INodeValueOutput<T6>>();
		}

		/// <summary>
		/// Base members fill 0 to 4, then Arg0 through Arg6 fill 5 to 11 in declaration order.
		/// </summary>
		public override ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
			case 0:
				return persistent;
			case 1:
				return updateOrder;
			case 2:
				return EnabledField;
			case 3:
				return Next;
			case 4:
				return Method;
			case 5:
				return Arg0;
			case 6:
				return Arg1;
			case 7:
				return Arg2;
			case 8:
				return Arg3;
			case 9:
				return Arg4;
			case 10:
				return Arg5;
			case 11:
				return Arg6;
			default:
				throw new System.ArgumentOutOfRangeException();
			}
		}

		public static SyncMethodProxy_003E<T0, T1, T2, T3, T4, T5, T6> __New()
		{
			return new SyncMethodProxy_003E<T0, T1, T2, T3, T4, T5, T6>();
		}
	}
	/// <summary>
	/// The widest shape here. T0, T6 and T7 are unmanaged, so Arg0, Arg6 and Arg7 take value
	/// outputs and Arg1 to Arg5 take object outputs.
	/// </summary>
	[GenericTypes((GenericTypesAttribute.Group)3)]
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	public class SyncMethodProxy_003E<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>> where T0 : unmanaged where T6 : unmanaged where T7 : unmanaged
	{
		public SyncRef<INodeValueOutput<T0>> Arg0;

		public SyncRef<INodeObjectOutput<T1>> Arg1;

		public SyncRef<INodeObjectOutput<T2>> Arg2;

		public SyncRef<INodeObjectOutput<T3>> Arg3;

		public SyncRef<INodeObjectOutput<T4>> Arg4;

		public SyncRef<INodeObjectOutput<T5>> Arg5;

		public SyncRef<INodeValueOutput<T6>> Arg6;

		/// <summary>
		/// Last argument source, at input index 7 and sync member index 12.
		/// </summary>
		public SyncRef<INodeValueOutput<T7>> Arg7;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003E<T0, T1, T2, T3, T4, T5, T6, T7>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003E<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// Throws if a node is already held; otherwise it creates, stores and returns the node cast
		/// to N.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new System.InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003E<T0, T1, T2, T3, T4, T5, T6, T7> syncMethodProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003E<T0, T1, T2, T3, T4, T5, T6, T7>();
			TypedNodeInstance = syncMethodProxy;
			return syncMethodProxy as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003E<T0, T1, T2, T3, T4, T5, T6, T7> syncMethodProxy)
			{
				TypedNodeInstance = syncMethodProxy;
				return;
			}
			throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003E<T0, T1, T2, T3, T4, T5, T6, T7>)?.ToString());
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// Eight argument inputs added after whatever the base reports.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 8;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			switch (index)
			{
			case 0:
				return Arg0;
			case 1:
				return Arg1;
			case 2:
				return Arg2;
			case 3:
				return Arg3;
			case 4:
				return Arg4;
			case 5:
				return Arg5;
			case 6:
				return Arg6;
			case 7:
				return Arg7;
			// Indices from 8 upward lose eight, so 10 comes back as 2 alongside null.
			default:
				index -= 8;
				break;
			}
			return null;
		}

		public override string NodeName => "Method Proxy";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeValueOutput<T0>>();
			Arg1 = new SyncRef<INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<INodeValueOutput<T6>>();
			Arg7 = new SyncRef<INodeValueOutput<T7>>();
		}

		/// <summary>
		/// Same thirteen-entry order as the other eight-parameter proxy. Keep it in step with
		/// InitializeSyncMembers when adding members.
		/// </summary>
		public override ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
			case 0:
				return persistent;
			case 1:
				return updateOrder;
			case 2:
				return EnabledField;
			case 3:
				return Next;
			case 4:
				return Method;
			case 5:
				return Arg0;
			case 6:
				return Arg1;
			case 7:
				return Arg2;
			case 8:
				return Arg3;
			case 9:
				return Arg4;
			case 10:
				return Arg5;
			case 11:
				return Arg6;
			case 12:
				return Arg7;
			default:
				throw new System.ArgumentOutOfRangeException();
			}
		}

		/// <summary>
		/// Creates the proxy only; TypedNodeInstance stays null until Instantiate or
		/// AssociateInstanceInternal sets it.
		/// </summary>
		public static SyncMethodProxy_003E<T0, T1, T2, T3, T4, T5, T6, T7> __New()
		{
			return new SyncMethodProxy_003E<T0, T1, T2, T3, T4, T5, T6, T7>();
		}
	}
}
