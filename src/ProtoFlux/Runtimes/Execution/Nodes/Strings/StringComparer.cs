/*
 * Abstract generic base for nodes whose value result is an unmanaged T, computed from two
 * string-producing inputs and one StringComparison-producing input. It declares those three inputs
 * and their positions but holds no runtime instance itself, and NodeType resolves to the runtime
 * type closed over the same T.
 */
using System;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.Strings;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Strings;

[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings" })]
public abstract class StringComparer<T> : ValueFunctionNode<ExecutionContext, T> where T : unmanaged
{
	public SyncRef<INodeObjectOutput<string>> A;

	public SyncRef<INodeObjectOutput<string>> B;

	public SyncRef<INodeValueOutput<StringComparison>> ComparisonType;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.StringComparer<T>);

	public override int NodeInputCount => base.NodeInputCount + 3;

	// After the base inputs, A, B and ComparisonType take relative positions 0, 1 and 2; any later
	// index is reduced by three and null is returned.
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
			return A;
		case 1:
			return B;
		case 2:
			return ComparisonType;
		default:
			index -= 3;
			return null;
		}
	}

	// The constructor is protected, so only subclasses can be constructed.
	protected StringComparer()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeObjectOutput<string>>();
		B = new SyncRef<INodeObjectOutput<string>>();
		ComparisonType = new SyncRef<INodeValueOutput<StringComparison>>();
	}
}
