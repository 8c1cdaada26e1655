/*
 * Declares four proxy classes for the data model. Each stands for an eight-argument ProtoFlux
 * function node of the same name in the global FrooxEngine.ProtoFlux.CoreNodes namespace: it
 * creates or binds that runtime node and exposes the node's inputs and output as synced members.
 * The four classes differ only in which type parameters must be unmanaged. Each unmanaged argument
 * is wired through an INodeValueOutput reference, and every other argument through an
 * INodeObjectOutput reference. The result is unmanaged in all four and is always a
 * NodeValueOutput. A proxy holds at most one runtime node at a time: Instantiate or
 * AssociateInstanceInternal sets it, and ClearInstance drops it. Input and output lookups ask the
 * base class first, then map the remaining index onto eight argument slots and one result.
 */
#pragma warning disable
using System;
using FrooxEngine.ProtoFlux;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Here T0, T1, T3, T6 and TResult are unmanaged, so Arg0, Arg1, Arg3 and Arg6 take value
    /// outputs. Arg2, Arg4, Arg5 and Arg7 take object outputs.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    public class SyncValueFunctionProxy_00B4<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged where T6 : unmanaged where TResult : unmanaged
    {	
    	/// <summary>
    	/// Reports the runtime node type closed over the same nine type arguments. A proxy built
    	/// for one set of types therefore always names the matching node type.
    	/// </summary>
    	public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00B4<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    
    	/// <summary>
    	/// Null until Instantiate or AssociateInstanceInternal succeeds, and null again after
    	/// ClearInstance. The private setter keeps those three members as the only writers.
    	/// </summary>
    	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00B4<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    
    	/// <summary>
    	/// Creates the runtime node, stores it and returns it. A second call without ClearInstance
    	/// in between throws rather than replacing the stored node.
    	/// </summary>
    	public override N Instantiate<N>()
    	{
    		if (TypedNodeInstance != null) throw new System.InvalidOperationException("Node has already been instantiated");
    		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00B4<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00B4<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    		TypedNodeInstance = node;
    		// The `as` cast yields null when N is not a type the node converts to. The new node
    		// stays stored in TypedNodeInstance even then.
    		return node as N;
    	}
    
    	/// <summary>
    	/// Binds an already existing runtime node instead of creating one. A node of any other type
    	/// throws ArgumentException and leaves the previous instance in place.
    	/// </summary>
    	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    	{
    		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00B4<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
    		{
    			TypedNodeInstance = typedNode;
    		}
    		else throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00B4<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    	}
    
    	/// <summary>
    	/// Resetting to null is what lets Instantiate run again without throwing.
    	/// </summary>
    	public override void ClearInstance() => TypedNodeInstance = null;
    
    	/// <summary>
    	/// Each ArgN reference points at the output of another node that supplies argument N of the
    	/// function. Value outputs are used where the type parameter is unmanaged.
    	/// </summary>
    	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
    	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
    	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
    	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
    	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
    	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
    	/// <summary>
    	/// Output that carries the function's TResult value.
    	/// </summary>
    	public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
    
    	/// <summary>
    	/// The added 8 must match the eight argument cases in GetInputInternal, and the added 1
    	/// must match the single Result case in GetOutputInternal. Otherwise the counts and the
    	/// lookups disagree.
    	/// </summary>
    	public override int NodeInputCount => base.NodeInputCount + 8;
    	public override int NodeOutputCount => base.NodeOutputCount + 1;
    
    	protected override ISyncRef GetInputInternal(ref int index)
    	{
    		// Base inputs come first. Only when the base returns null is the remaining index read
    		// as one of this class's slots.
    		var baseNode = base.GetInputInternal(ref index);
    		if (baseNode != null) return baseNode;
    		switch (index)
    		{
    			case 0: return this.Arg0;
    			case 1: return this.Arg1;
    			case 2: return this.Arg2;
    			case 3: return this.Arg3;
    			case 4: return this.Arg4;
    			case 5: return this.Arg5;
    			case 6: return this.Arg6;
    			case 7: return this.Arg7;
    
    			// For an index past the eight arguments, 8 is subtracted before returning null.
    			// For example, a remaining index of 10 leaves as 2, so the caller can go on
    			// counting from the end of this class's inputs.
    			default:
    				index -= 8;
    				return null;
    		}
    	}
    
    	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    	{
    		var baseNode = base.GetOutputInternal(ref index);
    		// Mirrors the input lookup: the base outputs are checked first, then slot 0 is Result.
    		if (baseNode != null) return baseNode;
    		switch (index)
    		{
    			case 0: return this.Result;
    
    			default:
    				// An index past the single result leaves reduced by 1, e.g. 3 becomes 2.
    				index -= 1;
    				return null;
    		}
    	}
    
    	public override string NodeName => "Function Proxy";
    
    	protected override void InitializeSyncMembers()
    	{
    		// The base members are set up before this class's own. Every field that GetSyncMember
    		// and the lookups return is assigned only here and is null before this runs.
    		base.InitializeSyncMembers();
    		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
    		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
    		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
    		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
    		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
    		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
    		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
    		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
    		Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
    	}
    
    	public override ISyncMember GetSyncMember(int index)
    	{
    		// Fixed numbering of all fourteen sync members: the five base members at 0 to 4, Arg0
    		// to Arg7 at 5 to 12, and Result at 13. Moving a case changes which member an index
    		// reaches.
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
    			case 13: return Result;
    			// Any index below 0 or above 13 throws ArgumentOutOfRangeException instead of
    			// returning null.
    			default: throw new System.ArgumentOutOfRangeException();
    		}
    	}
    
    	/// <summary>
    	/// Static factory that builds a proxy with the parameterless constructor.
    	/// </summary>
    	public static SyncValueFunctionProxy_00B4<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    	{
    		return new SyncValueFunctionProxy_00B4<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    	}
    }
}
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Same shape as the class above, but T0 is not constrained here, so Arg0 takes an object
    /// output. Only Arg1, Arg3 and Arg6 take value outputs.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    public class SyncValueFunctionProxy_00B5<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T1 : unmanaged where T3 : unmanaged where T6 : unmanaged where TResult : unmanaged
    {	
    	public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00B5<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    
    	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00B5<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    
    	/// <summary>
    	/// Fails when a node is already held. Otherwise it makes a fresh runtime node of the
    	/// matching closed type and keeps it as the instance.
    	/// </summary>
    	public override N Instantiate<N>()
    	{
    		if (TypedNodeInstance != null) throw new System.InvalidOperationException("Node has already been instantiated");
    		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00B5<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00B5<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    		TypedNodeInstance = node;
    		return node as N;
    	}
    
    	/// <summary>
    	/// Accepts only a node of exactly this generic node type. Anything else throws and keeps
    	/// the current instance.
    	/// </summary>
    	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    	{
    		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00B5<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
    		{
    			TypedNodeInstance = typedNode;
    		}
    		else throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00B5<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    	}
    
    	/// <summary>
    	/// Dropping the reference lets a later Instantiate succeed.
    	/// </summary>
    	public override void ClearInstance() => TypedNodeInstance = null;
    
    	/// <summary>
    	/// Arg0 is an object output here because T0 may be any type.
    	/// </summary>
    	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
    	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
    	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
    	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
    	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
    	public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
    
    	public override int NodeInputCount => base.NodeInputCount + 8;
    	public override int NodeOutputCount => base.NodeOutputCount + 1;
    
    	protected override ISyncRef GetInputInternal(ref int index)
    	{
    		// The base gets the first chance at the index, and a non-null base result is returned
    		// unchanged.
    		var baseNode = base.GetInputInternal(ref index);
    		if (baseNode != null) return baseNode;
    		switch (index)
    		{
    			case 0: return this.Arg0;
    			case 1: return this.Arg1;
    			case 2: return this.Arg2;
    			case 3: return this.Arg3;
    			case 4: return this.Arg4;
    			case 5: return this.Arg5;
    			case 6: return this.Arg6;
    			case 7: return this.Arg7;
    
    			// A remaining index of 8 or more matches no argument. It is lowered by 8 and null
    			// is returned, e.g. 9 becomes 1.
    			default:
    				index -= 8;
    				return null;
    		}
    	}
    
    	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    	{
    		var baseNode = base.GetOutputInternal(ref index);
    		if (baseNode != null) return baseNode;
    		switch (index)
    		{
    			case 0: return this.Result;
    
    			default:
    				// A remaining index of 1 or more is lowered by 1 and null is returned.
    				index -= 1;
    				return null;
    		}
    	}
    
    	public override string NodeName => "Function Proxy";
    
    	protected override void InitializeSyncMembers()
    	{
    		// Base members are initialized before Arg0 to Arg7 and Result are created.
    		base.InitializeSyncMembers();
    		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
    		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
    		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
    		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
    		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
    		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
    		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
    		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
    		Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
    	}
    
    	public override ISyncMember GetSyncMember(int index)
    	{
    		// Index order matches the field order: base members 0 to 4, arguments 5 to 12, result
    		// 13.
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
    			case 13: return Result;
    			default: throw new System.ArgumentOutOfRangeException();
    		}
    	}
    
    	/// <summary>
    	/// Returns a new, uninstantiated proxy.
    	/// </summary>
    	public static SyncValueFunctionProxy_00B5<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    	{
    		return new SyncValueFunctionProxy_00B5<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    	}
    }
}
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// In this class T0, T3, T6 and TResult are unmanaged. Arg1 therefore switches to an object
    /// output while Arg0 stays a value output.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    public class SyncValueFunctionProxy_00B6<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T3 : unmanaged where T6 : unmanaged where TResult : unmanaged
    {	
    	public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00B6<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    
    	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00B6<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    
    	/// <summary>
    	/// Instantiate guards against a second creation, and ClearInstance must run first to allow
    	/// one.
    	/// </summary>
    	public override N Instantiate<N>()
    	{
    		if (TypedNodeInstance != null) throw new System.InvalidOperationException("Node has already been instantiated");
    		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00B6<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00B6<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    		TypedNodeInstance = node;
    		return node as N;
    	}
    
    	/// <summary>
    	/// Type check via pattern match. A mismatched node throws ArgumentException naming the
    	/// expected closed type.
    	/// </summary>
    	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    	{
    		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00B6<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
    		{
    			TypedNodeInstance = typedNode;
    		}
    		else throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00B6<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    	}
    
    	public override void ClearInstance() => TypedNodeInstance = null;
    
    	/// <summary>
    	/// Value output for the unmanaged T0.
    	/// </summary>
    	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
    	/// <summary>
    	/// Object output, since T1 carries no unmanaged constraint in this class.
    	/// </summary>
    	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
    	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
    	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
    	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
    	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
    	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
    	public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
    
    	public override int NodeInputCount => base.NodeInputCount + 8;
    	public override int NodeOutputCount => base.NodeOutputCount + 1;
    
    	protected override ISyncRef GetInputInternal(ref int index)
    	{
    		// Index handling follows the same scheme as the classes above: base slots first, then
    		// Arg0 to Arg7 at 0 to 7.
    		var baseNode = base.GetInputInternal(ref index);
    		if (baseNode != null) return baseNode;
    		switch (index)
    		{
    			case 0: return this.Arg0;
    			case 1: return this.Arg1;
    			case 2: return this.Arg2;
    			case 3: return this.Arg3;
    			case 4: return this.Arg4;
    			case 5: return this.Arg5;
    			case 6: return this.Arg6;
    			case 7: return this.Arg7;
    
    			default:
    				// Past the eighth argument the index drops by 8 before null is returned.
    				index -= 8;
    				return null;
    		}
    	}
    
    	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    	{
    		var baseNode = base.GetOutputInternal(ref index);
    		if (baseNode != null) return baseNode;
    		switch (index)
    		{
    			case 0: return this.Result;
    
    			default:
    				index -= 1;
    				return null;
    		}
    	}
    
    	public override string NodeName => "Function Proxy";
    
    	protected override void InitializeSyncMembers()
    	{
    		// Creates one reference per argument, with the value or object kind set by each type
    		// parameter's constraint, plus the result output.
    		base.InitializeSyncMembers();
    		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
    		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
    		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
    		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
    		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
    		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
    		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
    		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
    		Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
    	}
    
    	public override ISyncMember GetSyncMember(int index)
    	{
    		// Fourteen members in fixed positions, with Method at 4 just before the arguments.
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
    			case 13: return Result;
    			// Out-of-range indexes throw instead of returning null.
    			default: throw new System.ArgumentOutOfRangeException();
    		}
    	}
    
    	/// <summary>
    	/// Static factory for this closed proxy type.
    	/// </summary>
    	public static SyncValueFunctionProxy_00B6<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    	{
    		return new SyncValueFunctionProxy_00B6<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    	}
    }
}
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Only T3, T6 and TResult are unmanaged here. Arg3 and Arg6 take value outputs, and the other
    /// six arguments take object outputs.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    public class SyncValueFunctionProxy_00B7<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T3 : unmanaged where T6 : unmanaged where TResult : unmanaged
    {	
    	public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00B7<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    
    	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00B7<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    
    	/// <summary>
    	/// Each proxy keeps at most one runtime node, so creation fails while one is held.
    	/// </summary>
    	public override N Instantiate<N>()
    	{
    		if (TypedNodeInstance != null) throw new System.InvalidOperationException("Node has already been instantiated");
    		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00B7<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00B7<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    		TypedNodeInstance = node;
    		// Returns null when N does not fit the node type, though the node is still stored.
    		return node as N;
    	}
    
    	/// <summary>
    	/// Binding uses the same exact-type rule as creation.
    	/// </summary>
    	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    	{
    		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00B7<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
    		{
    			TypedNodeInstance = typedNode;
    		}
    		else throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00B7<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    	}
    
    	/// <summary>
    	/// After this, NodeInstance also reads as null.
    	/// </summary>
    	public override void ClearInstance() => TypedNodeInstance = null;
    
    	/// <summary>
    	/// Arg0 to Arg2 are object outputs here, since T0, T1 and T2 have no unmanaged constraint.
    	/// </summary>
    	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
    	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
    	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
    	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
    	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
    	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
    	/// <summary>
    	/// Result stays a value output because TResult is unmanaged in this class too.
    	/// </summary>
    	public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
    
    	/// <summary>
    	/// The 8 and the 1 must stay in step with the cases of the two lookup methods below.
    	/// </summary>
    	public override int NodeInputCount => base.NodeInputCount + 8;
    	public override int NodeOutputCount => base.NodeOutputCount + 1;
    
    	protected override ISyncRef GetInputInternal(ref int index)
    	{
    		// The base lookup runs first and claims its own indexes.
    		var baseNode = base.GetInputInternal(ref index);
    		if (baseNode != null) return baseNode;
    		switch (index)
    		{
    			case 0: return this.Arg0;
    			case 1: return this.Arg1;
    			case 2: return this.Arg2;
    			case 3: return this.Arg3;
    			case 4: return this.Arg4;
    			case 5: return this.Arg5;
    			case 6: return this.Arg6;
    			case 7: return this.Arg7;
    
    			default:
    				// For example, a remaining index of 12 leaves this method as 4, with null
    				// returned.
    				index -= 8;
    				return null;
    		}
    	}
    
    	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    	{
    		var baseNode = base.GetOutputInternal(ref index);
    		if (baseNode != null) return baseNode;
    		switch (index)
    		{
    			case 0: return this.Result;
    
    			default:
    				// Any index beyond Result is lowered by 1 and null is returned.
    				index -= 1;
    				return null;
    		}
    	}
    
    	public override string NodeName => "Function Proxy";
    
    	protected override void InitializeSyncMembers()
    	{
    		// The fields stay null until this runs, so the lookups and GetSyncMember depend on it
    		// having happened.
    		base.InitializeSyncMembers();
    		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
    		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
    		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
    		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
    		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
    		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
    		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
    		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
    		Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
    	}
    
    	public override ISyncMember GetSyncMember(int index)
    	{
    		// Position 13 is Result, the last valid index. Reordering these cases renumbers the
    		// members.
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
    			case 13: return Result;
    			// Indexes outside 0 to 13 throw.
    			default: throw new System.ArgumentOutOfRangeException();
    		}
    	}
    
    	/// <summary>
    	/// Builds a proxy whose TypedNodeInstance is still null.
    	/// </summary>
    	public static SyncValueFunctionProxy_00B7<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    	{
    		return new SyncValueFunctionProxy_00B7<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    	}
    }
}
