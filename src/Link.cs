/*
 * Wraps a runtime Link node that holds two references, A and B, each to any ProtoFlux node rather
 * than to a typed output. They are added as references, not inputs, so they are reached through
 * NodeReferenceCount and GetReferenceInternal after the base class's references. It creates or
 * binds one runtime Link instance.
 */
namespace FrooxEngine .ProtoFlux .Runtimes .Execution .Nodes ;

[global::FrooxEngine.CategoryAttribute((global::System.String[])[@"ProtoFlux/Runtimes/Execution/Nodes/Core"])]
public class Link : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
{
	public override global::System.Type NodeType
	{
		get
		{
			return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Link);
		}
	}
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.IProtoFluxNode> A;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.IProtoFluxNode> B;
	public global::ProtoFlux.Runtimes.Execution.Nodes.Link TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance { get { return TypedNodeInstance; } }
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null)
		{
			throw new global::System.InvalidOperationException(@"Node has already been instantiated");
		}
		var inst = new global::ProtoFlux.Runtimes.Execution.Nodes.Link();
		TypedNodeInstance = inst;
		return inst as N;
	}
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Link tNode)
		{
			TypedNodeInstance = tNode;
			return;
		}
		throw new global::System.ArgumentException(@$"Node instance is not of type {typeof (global::ProtoFlux.Runtimes.Execution.Nodes.Link)}");
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	public override int NodeReferenceCount
	{
		get
		{
			// The two added here must equal the cases handled in GetReferenceInternal.
			return base.NodeReferenceCount + 2;
		}
	}
	protected override global::FrooxEngine.ISyncRef GetReferenceInternal(ref int index)
	{
		var output = base.GetReferenceInternal(ref index);
		if (output is not null)
		{
			return output;
		}
		// Local 0 gives A and 1 gives B. A leftover past them drops by two (for example, 5 becomes
		// 3), and null is returned so a later resolver can continue.
		switch (index)
		{
			case 0:
				return this.A;
			case 1:
				return this.B;
			default:
				index -= 2;
				break;
		}
		;
		return null;
	}
	public override string NodeName
	{
		get
		{
			return @"Link";
		}
	}
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// A and B start as empty references and take sync positions 3 and 4 in GetSyncMember.
		this.A = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.IProtoFluxNode>();
		this.B = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.IProtoFluxNode>();
	}
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => this.persistent,
			1 => this.updateOrder,
			2 => this.EnabledField,
			3 => this.A,
			4 => this.B,
			_ => throw new global::System.ArgumentOutOfRangeException()
		};
	}
	/// <summary>
	/// Produces an unbound wrapper; NodeInstance stays null until Instantiate or binding runs.
	/// </summary>
	public static Link __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Link();
	}
}
