/*
 * Defines four proxy node types, each presenting an eight-argument function that returns an object
 * as a graph node with eight input references and one object output. The four classes differ only
 * in how T0 and T1 are bound. Each of those two is either a value output, which requires an
 * unmanaged constraint, or an object output, and the four classes cover all four combinations. In
 * every class T2 and T5 are value outputs, while T3, T4, T6, T7 and the result are object outputs.
 * Each class places its members after those of DataModelMethodProxy: input and output lookups ask
 * the base first and then map the remaining index onto their own slots, and GetSyncMember numbers
 * the base members 0 to 4 before Arg0 at 5. A proxy binds at most one runtime node at a time, set
 * by Instantiate or AssociateInstanceInternal and dropped by ClearInstance.
 */
using System;
using System.Reflection.Emit;
using FrooxEngine;
using FrooxEngine.CommonAvatar;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using Elements.Core;
using ProtoFlux.Nodes.FrooxEngine;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Variant where T0, T1, T2 and T5 are value inputs and T3, T4, T6 and T7 are object inputs.
	/// The unmanaged constraints list exactly the parameters whose Arg field uses INodeValueOutput,
	/// so changing an argument's output kind means adding or removing the matching constraint.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.Types)]
	[CategoryAttribute("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	public class SyncObjectFunctionProxy_00D8<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
		where T0 : unmanaged
		where T1 : unmanaged
		where T2 : unmanaged
		where T5 : unmanaged
	{
		/// <summary>
		/// Arg0 to Arg7 reference the outputs that feed the function's parameters in order. Their
		/// positions in GetInputInternal, and at 5 to 12 in GetSyncMember, are what the index-based
		/// lookups depend on.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
		/// <summary>
		/// Single object output carrying TResult; it is this class's output slot 0, counted after
		/// any base outputs.
		/// </summary>
		public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
		/// <summary>
		/// Names the runtime node type, which is declared in the global
		/// FrooxEngine.ProtoFlux.CoreNodes namespace rather than in this class's own namespace. It
		/// is the type that Instantiate builds and that AssociateInstanceInternal accepts.
		/// </summary>
		public override System.Type NodeType
		{
			get { return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00D8<T0, T1, T2, T3, T4, T5, T6, T7, TResult>); }
		}
		/// <summary>
		/// Holds the runtime node bound to this proxy, or null when none is bound; NodeInstance
		/// returns the same object through the untyped interface.
		/// </summary>
		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00D8<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance
		{
			get { return TypedNodeInstance; }
		}

		/// <summary>
		/// Creates and binds a fresh runtime node, and a second call without ClearInstance throws
		/// InvalidOperationException. If N is not a type the node converts to, the as cast returns
		/// null instead of throwing, but the node stays bound.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
				throw new InvalidOperationException("Node has already been instantiated");
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00D8<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00D8<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			TypedNodeInstance = instance;
			return instance as N;
		}
		/// <summary>
		/// Binds an existing node only if it is the runtime type or derives from it. Any other
		/// node, including null, fails the pattern check and throws ArgumentException, and the
		/// previous binding is left as it was.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00D8<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance)
			{
				TypedNodeInstance = instance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00D8<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
		}
		/// <summary>
		/// Drops the binding so that Instantiate may be called again; the node object itself is not
		/// otherwise touched here.
		/// </summary>
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		/// <summary>
		/// Eight inputs on top of the base count; this number must stay equal to the number of
		/// cases in GetInputInternal.
		/// </summary>
		public override int NodeInputCount
		{
			get { return base.NodeInputCount + 8; }
		}
		/// <summary>
		/// One extra output, the Result slot returned by GetOutputInternal.
		/// </summary>
		public override int NodeOutputCount
		{
			get { return base.NodeOutputCount + 1; }
		}
		/// <summary>
		/// Resolves a flat input index across the class chain. The base is asked first, and any
		/// reference it returns takes precedence over this class's slots.
		/// </summary>
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef result = base.GetInputInternal(ref index);
			if (result != null)
			{
				return result;
			}
			

			// At this point index is relative to this class. For example, if index arrives here as
			// 3, Arg3 is returned.
			switch (index)
			{
				case 0:
				{
					return Arg0;
				}

				case 1:
				{
					return Arg1;
				}

				case 2:
				{
					return Arg2;
				}

				case 3:
				{
					return Arg3;
				}

				case 4:
				{
					return Arg4;
				}

				case 5:
				{
					return Arg5;
				}

				case 6:
				{
					return Arg6;
				}

				case 7:
				{
					return Arg7;
				}

			}
			// No slot matched, so this class's eight slots are subtracted and null is returned,
			// letting a caller carry on with the remainder. For example, 10 becomes 2.
			index -= 8;
			return null;
		}
		/// <summary>
		/// Follows the same scheme as the input lookup but with a single slot. Index 0 yields
		/// Result, and any other index is reduced by one, so 4 leaves 3.
		/// </summary>
		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			global::FrooxEngine.ProtoFlux.INodeOutput result = base.GetOutputInternal(ref index);
			if (result != null)
			{
				return result;
			}
			

			if (index == 0) return Result;
			index -= 1;
			return null;
		}
		/// <summary>
		/// All four variants share this display name, so only their argument kinds tell them apart.
		/// </summary>
		public override string NodeName
		{
			get { return "Function Proxy"; }
		}
		public SyncObjectFunctionProxy_00D8()
		{
		}

		/// <summary>
		/// Calls the base first so its members exist before this class's members are created. Each
		/// Arg field and Result gets its instance here, because the constructor assigns none of
		/// them.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
			Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
		}
		/// <summary>
		/// Fixed positional numbering: 0 to 4 are the base's persistent, updateOrder, EnabledField,
		/// Next and Method, 5 to 12 are Arg0 to Arg7, and 13 is Result. Any other index, including
		/// a negative one, throws ArgumentOutOfRangeException. Inserting or reordering an entry
		/// shifts every later index.
		/// </summary>
		public override ISyncMember GetSyncMember(int index) => index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Next, 
			4 => Method, 
			5 => Arg0, 
			6 => Arg1, 
			7 => Arg2, 
			8 => Arg3, 
			9 => Arg4, 
			10 => Arg5, 
			11 => Arg6, 
			12 => Arg7, 
			13 => Result, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
		/// <summary>
		/// Static factory that returns a new proxy of this class, which is separate from the
		/// runtime node that Instantiate creates.
		/// </summary>
		public static SyncObjectFunctionProxy_00D8<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new SyncObjectFunctionProxy_00D8<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}


	/// <summary>
	/// Variant where T0 is an object input while T1, T2 and T5 remain value inputs, so T0 carries
	/// no unmanaged constraint. Every other member follows the same scheme as the previous class.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.Types)]
	[CategoryAttribute("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	public class SyncObjectFunctionProxy_00D9<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
		where T1 : unmanaged
		where T2 : unmanaged
		where T5 : unmanaged
	{
		/// <summary>
		/// Arg0 references an object output here, unlike the value-output Arg0 of the previous
		/// class; its input slot and member index are the same.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
		public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
		public override System.Type NodeType
		{
			get { return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00D9<T0, T1, T2, T3, T4, T5, T6, T7, TResult>); }
		}
		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00D9<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance
		{
			get { return TypedNodeInstance; }
		}

		/// <summary>
		/// Throws if a node is already bound, so ClearInstance has to run before a new node of this
		/// variant can be created.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
				throw new InvalidOperationException("Node has already been instantiated");
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00D9<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00D9<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			TypedNodeInstance = instance;
			return instance as N;
		}
		/// <summary>
		/// Only this variant's runtime type, or a type derived from it, passes the check. On
		/// success the previous binding is simply replaced.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00D9<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance)
			{
				TypedNodeInstance = instance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00D9<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		/// <summary>
		/// Must match the eight switch cases below; raising this count without adding a case would
		/// make the extra index resolve to null.
		/// </summary>
		public override int NodeInputCount
		{
			get { return base.NodeInputCount + 8; }
		}
		public override int NodeOutputCount
		{
			get { return base.NodeOutputCount + 1; }
		}
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef result = base.GetInputInternal(ref index);
			if (result != null)
			{
				return result;
			}
			

			// Worked case: if index 1 remains after the base, Arg1 is returned, which is a
			// value-output reference in this variant.
			switch (index)
			{
				case 0:
				{
					return Arg0;
				}

				case 1:
				{
					return Arg1;
				}

				case 2:
				{
					return Arg2;
				}

				case 3:
				{
					return Arg3;
				}

				case 4:
				{
					return Arg4;
				}

				case 5:
				{
					return Arg5;
				}

				case 6:
				{
					return Arg6;
				}

				case 7:
				{
					return Arg7;
				}

			}
			// Unmatched indices leave this method shifted down by eight, so 8 becomes 0 for
			// whatever handles the next slots.
			index -= 8;
			return null;
		}
		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			global::FrooxEngine.ProtoFlux.INodeOutput result = base.GetOutputInternal(ref index);
			if (result != null)
			{
				return result;
			}
			

			// Only one output of its own: index 0 is Result, and anything else is reduced by one
			// and yields null.
			if (index == 0) return Result;
			index -= 1;
			return null;
		}
		public override string NodeName
		{
			get { return "Function Proxy"; }
		}
		public SyncObjectFunctionProxy_00D9()
		{
		}

		/// <summary>
		/// Arg0 is created as an object-output reference to match its field type, while Arg1 and
		/// Arg2 stay value-output references.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
			Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
		}
		/// <summary>
		/// Uses the same numbering as the other variants, so member index 5 is Arg0 whether it
		/// holds a value or an object output.
		/// </summary>
		public override ISyncMember GetSyncMember(int index) => index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Next, 
			4 => Method, 
			5 => Arg0, 
			6 => Arg1, 
			7 => Arg2, 
			8 => Arg3, 
			9 => Arg4, 
			10 => Arg5, 
			11 => Arg6, 
			12 => Arg7, 
			13 => Result, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
		/// <summary>
		/// Factory for this variant's proxy type and not for the runtime node.
		/// </summary>
		public static SyncObjectFunctionProxy_00D9<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new SyncObjectFunctionProxy_00D9<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}


	/// <summary>
	/// Variant where T0 is a value input and T1 is an object input, the mirror image of the
	/// previous class. T0, T2 and T5 carry the unmanaged constraint.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.Types)]
	[CategoryAttribute("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	public class SyncObjectFunctionProxy_00DA<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
		where T0 : unmanaged
		where T2 : unmanaged
		where T5 : unmanaged
	{
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
		/// <summary>
		/// Arg1 is the object-output slot that sets this variant apart. It is still input slot 1
		/// after the base's inputs and member index 6.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
		public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
		public override System.Type NodeType
		{
			get { return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00DA<T0, T1, T2, T3, T4, T5, T6, T7, TResult>); }
		}
		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00DA<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance
		{
			get { return TypedNodeInstance; }
		}

		/// <summary>
		/// Builds this variant's runtime node only when nothing is bound yet. The returned value is
		/// null when N does not fit, although the binding remains.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
				throw new InvalidOperationException("Node has already been instantiated");
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00DA<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00DA<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			TypedNodeInstance = instance;
			return instance as N;
		}
		/// <summary>
		/// Rejects any node that is not this variant's runtime type with ArgumentException, before
		/// it is assigned.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00DA<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance)
			{
				TypedNodeInstance = instance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00DA<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		/// <summary>
		/// Eight inputs beyond the base, one for each switch case in GetInputInternal.
		/// </summary>
		public override int NodeInputCount
		{
			get { return base.NodeInputCount + 8; }
		}
		public override int NodeOutputCount
		{
			get { return base.NodeOutputCount + 1; }
		}
		/// <summary>
		/// Base inputs resolve first; only when the base returns null does the index select among
		/// Arg0 to Arg7 here.
		/// </summary>
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef result = base.GetInputInternal(ref index);
			if (result != null)
			{
				return result;
			}
			

			switch (index)
			{
				case 0:
				{
					return Arg0;
				}

				case 1:
				{
					return Arg1;
				}

				case 2:
				{
					return Arg2;
				}

				case 3:
				{
					return Arg3;
				}

				case 4:
				{
					return Arg4;
				}

				case 5:
				{
					return Arg5;
				}

				case 6:
				{
					return Arg6;
				}

				case 7:
				{
					return Arg7;
				}

			}
			// The index is reduced by eight on a miss, so 9 becomes 1 for the next consumer.
			index -= 8;
			return null;
		}
		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			global::FrooxEngine.ProtoFlux.INodeOutput result = base.GetOutputInternal(ref index);
			if (result != null)
			{
				return result;
			}
			

			// Result occupies output slot 0, and a miss reduces index by one.
			if (index == 0) return Result;
			index -= 1;
			return null;
		}
		public override string NodeName
		{
			get { return "Function Proxy"; }
		}
		public SyncObjectFunctionProxy_00DA()
		{
		}

		/// <summary>
		/// Arg1 is created as an object-output reference here, while Arg0 and Arg2 are value-output
		/// references.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
			Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
		}
		/// <summary>
		/// Index 6 maps to Arg1, the object-output argument in this variant, and 13 still maps to
		/// Result.
		/// </summary>
		public override ISyncMember GetSyncMember(int index) => index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Next, 
			4 => Method, 
			5 => Arg0, 
			6 => Arg1, 
			7 => Arg2, 
			8 => Arg3, 
			9 => Arg4, 
			10 => Arg5, 
			11 => Arg6, 
			12 => Arg7, 
			13 => Result, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
		/// <summary>
		/// Returns a new proxy of this variant, which has no node bound until Instantiate or
		/// AssociateInstanceInternal runs.
		/// </summary>
		public static SyncObjectFunctionProxy_00DA<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new SyncObjectFunctionProxy_00DA<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}



	/// <summary>
	/// Variant where both T0 and T1 are object inputs, which leaves T2 and T5 as the only value
	/// inputs and so the only constrained parameters.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.Types)]
	[CategoryAttribute("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	public class SyncObjectFunctionProxy_00DB<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
		where T2 : unmanaged
		where T5 : unmanaged
	{
		/// <summary>
		/// Both Arg0 and Arg1 reference object outputs in this variant; the input order is the same
		/// as in the other three classes.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
		public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
		public override System.Type NodeType
		{
			get { return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00DB<T0, T1, T2, T3, T4, T5, T6, T7, TResult>); }
		}
		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00DB<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance
		{
			get { return TypedNodeInstance; }
		}

		/// <summary>
		/// Throws InvalidOperationException on a second call until ClearInstance resets
		/// TypedNodeInstance to null.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
				throw new InvalidOperationException("Node has already been instantiated");
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00DB<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00DB<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			TypedNodeInstance = instance;
			return instance as N;
		}
		/// <summary>
		/// Accepts only this variant's runtime node type and throws ArgumentException for any other
		/// node.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00DB<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance)
			{
				TypedNodeInstance = instance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00DB<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
		}
		/// <summary>
		/// Resets the binding, after which NodeInstance returns null.
		/// </summary>
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		public override int NodeInputCount
		{
			get { return base.NodeInputCount + 8; }
		}
		public override int NodeOutputCount
		{
			get { return base.NodeOutputCount + 1; }
		}
		/// <summary>
		/// Consults the base first; the remaining index then picks one of the eight argument
		/// references.
		/// </summary>
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef result = base.GetInputInternal(ref index);
			if (result != null)
			{
				return result;
			}
			

			switch (index)
			{
				case 0:
				{
					return Arg0;
				}

				case 1:
				{
					return Arg1;
				}

				case 2:
				{
					return Arg2;
				}

				case 3:
				{
					return Arg3;
				}

				case 4:
				{
					return Arg4;
				}

				case 5:
				{
					return Arg5;
				}

				case 6:
				{
					return Arg6;
				}

				case 7:
				{
					return Arg7;
				}

			}
			// A miss subtracts eight and returns null, so index 11 becomes 3.
			index -= 8;
			return null;
		}
		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			global::FrooxEngine.ProtoFlux.INodeOutput result = base.GetOutputInternal(ref index);
			if (result != null)
			{
				return result;
			}
			

			// Index 0 returns the single Result output, and a miss subtracts one.
			if (index == 0) return Result;
			index -= 1;
			return null;
		}
		public override string NodeName
		{
			get { return "Function Proxy"; }
		}
		public SyncObjectFunctionProxy_00DB()
		{
		}

		/// <summary>
		/// Arg0 and Arg1 are created as object-output references to match their field types.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
			Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
		}
		/// <summary>
		/// Arg0 at 5 and Arg1 at 6 are object-output references here, but their indices match the
		/// other variants.
		/// </summary>
		public override ISyncMember GetSyncMember(int index) => index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Next, 
			4 => Method, 
			5 => Arg0, 
			6 => Arg1, 
			7 => Arg2, 
			8 => Arg3, 
			9 => Arg4, 
			10 => Arg5, 
			11 => Arg6, 
			12 => Arg7, 
			13 => Result, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
		/// <summary>
		/// Factory that returns a fresh proxy of this last variant.
		/// </summary>
		public static SyncObjectFunctionProxy_00DB<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new SyncObjectFunctionProxy_00DB<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}
}
