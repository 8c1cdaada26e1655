/*
 * Wraps one runtime Exp_Double node for double values, labelled e<sup>n. The runtime instance
 * comes from Instantiate or AssociateInstanceInternal, lives in TypedNodeInstance, and is released
 * by ClearInstance. N is the one input reference, counted by NodeInputCount, resolved by
 * GetInputInternal after the base inputs, and listed fourth by GetSyncMember.
 */
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[global::FrooxEngine.GroupingAttribute("Core.Math.Exp")]
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
public class Exp_Double : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double>
{
	public global::FrooxEngine.SyncRef<INodeValueOutput<double>> N;
	public override global::System.Type NodeType
	{
		get
		{
			return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Exp_Double);
		}
	}

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Exp_Double TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance
	{
		get
		{
			return TypedNodeInstance;
		}
	}

	// Guarded by TypedNodeInstance: if it is already set, an InvalidOperationException is thrown
	// before anything new is created.
	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Exp_Double exp_Double = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Exp_Double();
		TypedNodeInstance = exp_Double;
		return exp_Double as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Exp_Double exp_Double = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.Exp_Double;
		if (exp_Double != null)
		{
			TypedNodeInstance = exp_Double;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Exp_Double));
	}

	// Only drops the reference; after this, Instantiate or AssociateInstanceInternal can set an
	// instance again.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

    public override int NodeInputCount => base.NodeInputCount + 1;
    // The base is asked first, so its inputs keep the lower indices and N follows them; for
    // example, index 0 after the base returns null yields N.
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return N;
		}
		index--;
		return null;
	}

    public override string NodeName => "e<sup>n";

    public Exp_Double()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new global::FrooxEngine.SyncRef<INodeValueOutput<double>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => base.persistent, 
			1 => base.updateOrder, 
			2 => base.EnabledField, 
			3 => N, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	// Static factory that gives the same result as the parameterless constructor.
	public static Exp_Double __New()
	{
		return new Exp_Double();
	}
}
