/*
 * Wraps the ProtoFlux runtime node of the same name as a synchronized component that has two input
 * references, one to a colorX output and one to a ColorProfile output. The component either
 * creates its runtime node through Instantiate or adopts an existing one through
 * AssociateInstanceInternal. It keeps that node in TypedNodeInstance until ClearInstance drops it.
 * GetInputInternal finds inputs by position once the base class has had its turn, and
 * GetSyncMember lists the same two fields after the three inherited members.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.Color;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using System;
using System.Runtime.CompilerServices;
using Elements.Core;
using Elements.Data;
using System.Net.Mail;
using System.Collections.Concurrent;
using Elements.Core;
using Renderite.Shared;
using SkyFrost.Base;
using TwitchLib.Client.Enums;

#pragma warning disable CS0109

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Color;

/// <summary>
/// The Category attribute files this node under the given path string, which every node in these
/// files shares.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Colors" })]
public class ColorXToProfile : ValueFunctionNode<ExecutionContext, color>
{
    public SyncRef<INodeValueOutput<colorX>> Color;

    public SyncRef<INodeValueOutput<ColorProfile>> Profile;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXToProfile);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXToProfile TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    // Only one runtime instance may exist at a time, so a second call throws until ClearInstance
    // resets the property. If N is a type the new node cannot be viewed as, the as cast returns
    // null, but TypedNodeInstance has already been set.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXToProfile obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXToProfile();
        TypedNodeInstance = obj;
        return obj as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXToProfile obj = node as global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXToProfile;
        if (obj != null)
        {
            TypedNodeInstance = obj;
            return;
        }
        // Reached both for a null node and for a node of any other type, because the as cast above
        // yields null in both cases.
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXToProfile));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Must equal the number of cases in GetInputInternal, which are Color and Profile.
    public override int NodeInputCount => base.NodeInputCount + 2;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
        {
            return input;
        }
        switch (index)
        {
        case 0: return Color;
        case 1: return Profile;
        default:
            // Once the base returns null, index counts from this class's first input: 0 gives
            // Color and 1 gives Profile. Any other value, such as 4, drops by 2 to 2 and returns
            // null, so a caller can go on counting with the remainder.
            index -= 2;
            return null;
        }
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Color = new SyncRef<INodeValueOutput<colorX>>();
        Profile = new SyncRef<INodeValueOutput<ColorProfile>>();
    }

    // Indices 0 to 2 are inherited members and 3 onward follow the field order here. Adding a
    // field means changing this switch, NodeInputCount and the input switch together.
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        return index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => Color,
            4 => Profile,
            _ => throw new global::System.ArgumentOutOfRangeException()
        };
    }
}
