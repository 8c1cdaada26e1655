/*
 * Wraps the runtime method-proxy node for an eight-argument delegate, with each argument fed by a
 * synchronized reference to another node's output. Instantiate or AssociateInstanceInternal puts
 * the single runtime node into TypedNodeInstance, and ClearInstance clears it so another can be
 * bound. Every lookup defers to the base class first, so Arg0 to Arg7 come after the inherited
 * inputs and take member indices 5 to 12.
 */
using System.Runtime.CompilerServices;
using Elements.Core;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using ProtoFlux.Core;
using ProtoFlux.Nodes.Core;
using System;
using FrooxEngine;

#nullable enable

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    [GenericTypes(GenericTypesAttribute.Group.CommonValues)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncMethodProxy_00BF<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>>
        where T6 : unmanaged
    {
        // T6 is the only unmanaged parameter and links to a value output, and every other argument
        // links to an object output.
        public SyncRef<INodeObjectOutput<T0>> Arg0;
        public SyncRef<INodeObjectOutput<T1>> Arg1;
        public SyncRef<INodeObjectOutput<T2>> Arg2;
        public SyncRef<INodeObjectOutput<T3>> Arg3;
        public SyncRef<INodeObjectOutput<T4>> Arg4;
        public SyncRef<INodeObjectOutput<T5>> Arg5;
        public SyncRef<INodeValueOutput<T6>> Arg6;
        public SyncRef<INodeObjectOutput<T7>> Arg7;
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00BF<T0, T1, T2, T3, T4, T5, T6, T7>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00BF<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        // Throws InvalidOperationException while a node is already stored, so ClearInstance must
        // run first. The node is kept even when the as cast to N fails and null is returned.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new System.InvalidOperationException("Node has already been instantiated");
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00BF<T0, T1, T2, T3, T4, T5, T6, T7> typedInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00BF<T0, T1, T2, T3, T4, T5, T6, T7>();

            TypedNodeInstance = typedInstance;
            return typedInstance as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            // Null or a node of a different instantiation throws ArgumentException, leaving the
            // current instance in place.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00BF<T0, T1, T2, T3, T4, T5, T6, T7> typedInstance)
            {
                TypedNodeInstance = typedInstance;
                return;   
            }
            throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00BF<T0, T1, T2, T3, T4, T5, T6, T7>)}");
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        public override int NodeInputCount => base.NodeInputCount + 8;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef result = base.GetInputInternal(ref index);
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
            // An index past the eight arguments is decreased by eight so a continuing lookup
            // counts from the next inputs. For example, 11 becomes 3 and null is returned.
            index -= 8;
            return null;
        }

        public override string NodeName => "Method Proxy";

        public SyncMethodProxy_00BF()
        {
        }

        protected override void InitializeSyncMembers()
        {
            // The base is initialized first, and the Arg references are null until each is
            // allocated below.
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<INodeObjectOutput<T5>>();
            Arg6 = new SyncRef<INodeValueOutput<T6>>();
            Arg7 = new SyncRef<INodeObjectOutput<T7>>();
        }

        // 0 to 4 map to inherited members and 5 to 12 map to Arg0 to Arg7, so inserting or moving
        // an entry shifts every later index. Out-of-range values throw
        // ArgumentOutOfRangeException.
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
            _ => throw new ArgumentOutOfRangeException()
        };

        // Returns a fresh wrapper; its runtime node still has to come from Instantiate.
        public static SyncMethodProxy_00BF<T0, T1, T2, T3, T4, T5, T6, T7> __New()
        {
            return new SyncMethodProxy_00BF<T0, T1, T2, T3, T4, T5, T6, T7>();
        }
    }
}
