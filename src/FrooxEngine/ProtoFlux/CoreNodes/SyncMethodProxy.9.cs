/*
 * Each class here is the data-model side of a ProtoFlux method-proxy node whose delegate is an
 * Action of seven or eight parameters. It keeps one SyncRef per delegate argument pointing at the
 * node output that feeds it. Parameters constrained to unmanaged are wired through value outputs
 * and the rest through object outputs. Each class owns at most one runtime node, made by
 * Instantiate or bound by AssociateInstanceInternal, and ClearInstance must run before another can
 * be made. InitializeSyncMembers must run before the Arg fields are read, because they stay null
 * until then.
 */
using System;
using System.Linq.Expressions;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

#pragma warning disable CS0246


#pragma warning disable CS8618
/// <summary>
/// Proxy for an eight-argument Action where T1 to T4 and T7 are unmanaged and so use value outputs,
/// while T0, T5 and T6 use object outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Core)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_0061<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<System.Action<T0, T1, T2, T3, T4, T5, T6, T7>> 
	where T1 : unmanaged
	where T2 : unmanaged
	where T3 : unmanaged
	where T4 : unmanaged
	where T7 : unmanaged
	
{
	// Arg0 to Arg7 follow the delegate's parameter order, and that order is repeated in
	// GetInputInternal, InitializeSyncMembers and GetSyncMember, so moving one field means
	// changing all three.
	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeValueOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeValueOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;
	public SyncRef<INodeObjectOutput<T6>> Arg6;
	public SyncRef<INodeValueOutput<T7>> Arg7;
	// The global prefix is needed because this class sits in
	// FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes, so an unqualified FrooxEngine.ProtoFlux name
	// would resolve inside the nested namespace instead of naming the runtime node type.
	public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0061<T0, T1, T2, T3, T4, T5, T6, T7>);
	
	public SyncMethodProxy_0061() { }
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0061<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;
	// Creates the runtime node only once, and a second call throws until ClearInstance resets the
	// slot. The node is stored before the cast, so if N is not a type it converts to, the caller
	// gets null but the instance remains recorded.
	public override N Instantiate<N>() {
		if (TypedNodeInstance is not null)
		{
			throw new System.InvalidOperationException("Node has already been instantiated");
		}
		var typedNode = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0061<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = typedNode;
		return typedNode as N;
	}
	// Accepts an existing runtime node only if it is this exact generic node type or derives from
	// it. Any other node throws ArgumentException and leaves the current instance untouched.
	protected override void AssociateInstanceInternal(INode node) {
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0061<T0, T1, T2, T3, T4, T5, T6, T7> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0061<T0, T1, T2, T3, T4, T5, T6, T7>)?.ToString());
	}
	// Dropping the reference is what lets Instantiate succeed again, and it does nothing to the
	// node object itself.
	public override void ClearInstance() {
		TypedNodeInstance = null;
	}
	// Adds the eight argument inputs to whatever inputs the base class reports, and must stay
	// equal to the number of cases in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 8;
	// Inputs form one flat index range with the base's inputs first. When the base returns
	// nothing, the index left behind is read locally: a remaining 3 yields Arg3. A remaining 10
	// matches no case, so it is cut to 2 and null is returned, leaving the index relative to
	// whatever comes after these eight inputs.
	protected override ISyncRef GetInputInternal(ref int index) {
		if (base.GetInputInternal(ref index) is ISyncRef node)
		{
			return node;
		}
		switch (index) {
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
			default:
			index -= 8;
			break;
		}
		return null;
	}
	public override string NodeName => "Method Proxy";
	// The base members are initialized first, then each Arg gets a fresh unlinked SyncRef of the
	// matching value or object output type.
	protected override void InitializeSyncMembers() {
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
	}
	// Sync member indices put the five inherited members at 0 to 4 and the arguments at 5 to 12,
	// so index 9 gives Arg4 and anything from 13 up, or any negative index, throws.
	public override ISyncMember GetSyncMember(int index) {
		switch (index) {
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
			default: throw new ArgumentOutOfRangeException();
		}
	}

    // Static factory with the same result as the parameterless constructor.
    public static SyncMethodProxy_0061<T0, T1, T2, T3, T4, T5, T6, T7> __New()
    {
        return new SyncMethodProxy_0061<T0, T1, T2, T3, T4, T5, T6, T7>();
    }
}
#pragma warning disable CS8618
/// <summary>
/// Seven-argument proxy where T0, T2, T3 and T4 are unmanaged and use value outputs, and T1, T5 and
/// T6 use object outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Core)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_0062<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<System.Action<T0, T1, T2, T3, T4, T5, T6>> 
	where T0 : unmanaged
	where T2 : unmanaged
	where T3 : unmanaged
	where T4 : unmanaged
	
{
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeValueOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeValueOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;
	public SyncRef<INodeObjectOutput<T6>> Arg6;
	public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0062<T0, T1, T2, T3, T4, T5, T6>);
	
	public SyncMethodProxy_0062() { }
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0062<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;
	public override N Instantiate<N>() {
		if (TypedNodeInstance is not null)
		{
			throw new System.InvalidOperationException("Node has already been instantiated");
		}
		var typedNode = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0062<T0, T1, T2, T3, T4, T5, T6>();
		TypedNodeInstance = typedNode;
		return typedNode as N;
	}
	protected override void AssociateInstanceInternal(INode node) {
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0062<T0, T1, T2, T3, T4, T5, T6> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0062<T0, T1, T2, T3, T4, T5, T6>)?.ToString());
	}
	public override void ClearInstance() {
		TypedNodeInstance = null;
	}
	// Seven inputs here, matching the seven cases below and the amount subtracted in the default
	// branch.
	public override int NodeInputCount => base.NodeInputCount + 7;
	protected override ISyncRef GetInputInternal(ref int index) {
		if (base.GetInputInternal(ref index) is ISyncRef node)
		{
			return node;
		}
		switch (index) {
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
			default:
			// For a remaining index of 9, no case matches, so it becomes 2 and null is returned.
			index -= 7;
			break;
		}
		return null;
	}
	public override string NodeName => "Method Proxy";
	protected override void InitializeSyncMembers() {
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
	}
	// With seven arguments the last valid index is 11, giving Arg6, so 12 already throws.
	public override ISyncMember GetSyncMember(int index) {
		switch (index) {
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
			default: throw new ArgumentOutOfRangeException();
		}
	}

    public static SyncMethodProxy_0062<T0, T1, T2, T3, T4, T5, T6> __New()
    {
        return new SyncMethodProxy_0062<T0, T1, T2, T3, T4, T5, T6>();
    }
}
#pragma warning disable CS8618
/// <summary>
/// Same class name as above but with eight type parameters, so it is a separate type. It adds T7 as
/// a further unmanaged parameter carried by a value output.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Core)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_0062<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<System.Action<T0, T1, T2, T3, T4, T5, T6, T7>> 
	where T0 : unmanaged
	where T2 : unmanaged
	where T3 : unmanaged
	where T4 : unmanaged
	where T7 : unmanaged
	
{
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeValueOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeValueOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;
	public SyncRef<INodeObjectOutput<T6>> Arg6;
	// The added eighth argument occupies input index 7 and sync member index 12.
	public SyncRef<INodeValueOutput<T7>> Arg7;
	public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0062<T0, T1, T2, T3, T4, T5, T6, T7>);
	
	public SyncMethodProxy_0062() { }
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0062<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;
	// Same single-instance rule as the other proxies: call ClearInstance before creating a second
	// node.
	public override N Instantiate<N>() {
		if (TypedNodeInstance is not null)
		{
			throw new System.InvalidOperationException("Node has already been instantiated");
		}
		var typedNode = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0062<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = typedNode;
		return typedNode as N;
	}
	protected override void AssociateInstanceInternal(INode node) {
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0062<T0, T1, T2, T3, T4, T5, T6, T7> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0062<T0, T1, T2, T3, T4, T5, T6, T7>)?.ToString());
	}
	public override void ClearInstance() {
		TypedNodeInstance = null;
	}
	public override int NodeInputCount => base.NodeInputCount + 8;
	protected override ISyncRef GetInputInternal(ref int index) {
		if (base.GetInputInternal(ref index) is ISyncRef node)
		{
			return node;
		}
		switch (index) {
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
			default:
			// Eight is subtracted here, not seven, because this arity has one more argument input
			// than the seven-parameter class of the same name.
			index -= 8;
			break;
		}
		return null;
	}
	public override string NodeName => "Method Proxy";
	protected override void InitializeSyncMembers() {
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
	}
	public override ISyncMember GetSyncMember(int index) {
		switch (index) {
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
			default: throw new ArgumentOutOfRangeException();
		}
	}

    public static SyncMethodProxy_0062<T0, T1, T2, T3, T4, T5, T6, T7> __New()
    {
        return new SyncMethodProxy_0062<T0, T1, T2, T3, T4, T5, T6, T7>();
    }
}
#pragma warning disable CS8618
/// <summary>
/// Seven-argument proxy where only T2, T3 and T4 are unmanaged and use value outputs, while T0, T1,
/// T5 and T6 use object outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Core)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_0063<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<System.Action<T0, T1, T2, T3, T4, T5, T6>> 
	where T2 : unmanaged
	where T3 : unmanaged
	where T4 : unmanaged
	
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeValueOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeValueOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;
	public SyncRef<INodeObjectOutput<T6>> Arg6;
	public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0063<T0, T1, T2, T3, T4, T5, T6>);
	
	public SyncMethodProxy_0063() { }
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0063<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;
	public override N Instantiate<N>() {
		if (TypedNodeInstance is not null)
		{
			throw new System.InvalidOperationException("Node has already been instantiated");
		}
		var typedNode = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0063<T0, T1, T2, T3, T4, T5, T6>();
		TypedNodeInstance = typedNode;
		return typedNode as N;
	}
	// A node of the eight-parameter SyncMethodProxy_0063 type fails this check, because the
	// differing arity makes it a different generic type.
	protected override void AssociateInstanceInternal(INode node) {
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0063<T0, T1, T2, T3, T4, T5, T6> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0063<T0, T1, T2, T3, T4, T5, T6>)?.ToString());
	}
	public override void ClearInstance() {
		TypedNodeInstance = null;
	}
	public override int NodeInputCount => base.NodeInputCount + 7;
	protected override ISyncRef GetInputInternal(ref int index) {
		if (base.GetInputInternal(ref index) is ISyncRef node)
		{
			return node;
		}
		switch (index) {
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
			default:
			// The index left after the base call is shifted past these seven inputs before null is
			// returned.
			index -= 7;
			break;
		}
		return null;
	}
	public override string NodeName => "Method Proxy";
	protected override void InitializeSyncMembers() {
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
	}
	// Arguments start at index 5, so Arg2 is at 7 and Arg6 at 11.
	public override ISyncMember GetSyncMember(int index) {
		switch (index) {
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
			default: throw new ArgumentOutOfRangeException();
		}
	}

    public static SyncMethodProxy_0063<T0, T1, T2, T3, T4, T5, T6> __New()
    {
        return new SyncMethodProxy_0063<T0, T1, T2, T3, T4, T5, T6>();
    }
}
#pragma warning disable CS8618
/// <summary>
/// Eight-argument form of SyncMethodProxy_0063, where T2, T3, T4 and T7 are unmanaged and use value
/// outputs, and T0, T1, T5 and T6 use object outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Core)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_0063<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<System.Action<T0, T1, T2, T3, T4, T5, T6, T7>> 
	where T2 : unmanaged
	where T3 : unmanaged
	where T4 : unmanaged
	where T7 : unmanaged
	
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeValueOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeValueOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;
	public SyncRef<INodeObjectOutput<T6>> Arg6;
	public SyncRef<INodeValueOutput<T7>> Arg7;
	public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0063<T0, T1, T2, T3, T4, T5, T6, T7>);
	
	public SyncMethodProxy_0063() { }
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0063<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;
	public override N Instantiate<N>() {
		if (TypedNodeInstance is not null)
		{
			throw new System.InvalidOperationException("Node has already been instantiated");
		}
		var typedNode = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0063<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = typedNode;
		return typedNode as N;
	}
	protected override void AssociateInstanceInternal(INode node) {
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0063<T0, T1, T2, T3, T4, T5, T6, T7> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0063<T0, T1, T2, T3, T4, T5, T6, T7>)?.ToString());
	}
	public override void ClearInstance() {
		TypedNodeInstance = null;
	}
	// Base inputs plus eight, which must agree with the cases 0 to 7 below.
	public override int NodeInputCount => base.NodeInputCount + 8;
	protected override ISyncRef GetInputInternal(ref int index) {
		if (base.GetInputInternal(ref index) is ISyncRef node)
		{
			return node;
		}
		switch (index) {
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
			default:
			index -= 8;
			break;
		}
		return null;
	}
	public override string NodeName => "Method Proxy";
	// Arg7 is created last, after the seven fields this class shares in layout with its
	// seven-parameter counterpart.
	protected override void InitializeSyncMembers() {
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
	}
	// Valid indices run from 0 to 12, and index 12 returns Arg7.
	public override ISyncMember GetSyncMember(int index) {
		switch (index) {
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
			default: throw new ArgumentOutOfRangeException();
		}
	}

    // Returns a new proxy that has no runtime node yet and whose Arg fields stay unset until
    // InitializeSyncMembers runs.
    public static SyncMethodProxy_0063<T0, T1, T2, T3, T4, T5, T6, T7> __New()
    {
        return new SyncMethodProxy_0063<T0, T1, T2, T3, T4, T5, T6, T7>();
    }
}
#pragma warning restore CS0246
