/*
 * Engine-side wrapper components for four Twitch event nodes and their shared abstract base. Each
 * wrapper is bound to exactly one runtime node of the matching type, either by Instantiate or by
 * AssociateInstanceInternal, and ClearInstance must run before it can be bound again. Each wrapper
 * lists its outputs, its single impulse and its sync members by index, counting the base class's
 * entries first and its own after them. The base adds one global reference to a Twitch interface
 * proxy. The raid and chat wrappers also convert data saved at type version 0 by adding a
 * ComposeColorX helper while loading.
 */
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using TwitchLib.Client.Enums;

#pragma warning disable CS1591

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine
{
    namespace Cloud.Twitch
    {
        // ============================ RAID ============================
        [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Network/Twitch" })]
        public class TwitchRaidEvent : TwitchEventsNode
        {
            // Impulse target for the raid event; GetImpulseInternal reports it as this class's
            // only impulse, right after the base impulses.
            public SyncRef<ISyncNodeOperation> OnRaid;
            public NodeObjectOutput<string> UserId;
            public NodeObjectOutput<string> DisplayName;
            public NodeValueOutput<colorX> Color;
            public NodeValueOutput<int> ViewerCount;
            public NodeValueOutput<bool> IsSubscriber;
            // Raised to 1 so that data saved at type version 0 can be recognised in OnLoading and
            // put through the color conversion.
            public override int Version => 1;
            protected override void OnLoading(DataTreeNode node, LoadControl control)
            {
                base.OnLoading(node, control);
                // Only data saved at type version 0 goes through this step; data saved at version
                // 1 loads without the helper slot.
                if (control.GetTypeVersion(GetType()) == 0)
                {
                    // The helper slot is created under the same parent and gets this slot's
                    // transform, so it sits where the node sits.
                    Slot s = Slot.Parent.AddSlot("INJECTED COLOR -> COLORX");
                    s.CopyTransform(Slot);

                    global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Color.ComposeColorX compose = s.AttachComponent<global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Color.ComposeColorX>();
                    // Deferred through control.OnLoaded so the retargeting runs only after the
                    // loaded hierarchy exists; the search is limited to control.LoadRootSlot.
                    control.OnLoaded(this, () =>
                    {
                        // Invalid references that targeted the Color output are pointed at the new
                        // ComposeColorX. If the returned count is zero the helper slot is
                        // destroyed; any other count keeps it.
                        int errors = World.ReplaceInvalidReferenceTargets((IWorldElement)Color, compose, control.LoadRootSlot);
                        if (errors == 0)
                            s.Destroy();
                    }, 0);
                }
            }
            public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Cloud.Twitch.TwitchRaidEvent);
            // Stays null until Instantiate or AssociateInstanceInternal sets it; the setter is
            // private, so only this class can change the binding.
            public new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Cloud.Twitch.TwitchRaidEvent TypedNodeInstance { get; private set; }
            public override INode NodeInstance => TypedNodeInstance;
            // Binding is one-time: a second call without ClearInstance throws. If N does not fit
            // the runtime type, the `as` cast returns null, but the instance is still stored.
            public override N Instantiate<N>() where N : class
            {
                if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
                global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Cloud.Twitch.TwitchRaidEvent construction = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Cloud.Twitch.TwitchRaidEvent();
                TypedNodeInstance = construction;
                return construction as N;
            }
            // Binds a runtime node that was created elsewhere; any other node type throws and
            // leaves the current binding as it was.
            protected override void AssociateInstanceInternal(INode node)
            {
                if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Cloud.Twitch.TwitchRaidEvent typedNode) TypedNodeInstance = typedNode;
                else throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Cloud.Twitch.TwitchRaidEvent));
            }
            // Unbinds the runtime node, so Instantiate or AssociateInstanceInternal may run again.
            public override void ClearInstance() => TypedNodeInstance = null;
            // Five outputs are added to the base count; this number must match the cases in
            // GetOutputInternal.
            public override int NodeOutputCount => base.NodeOutputCount + 5;
            public override int NodeImpulseCount => base.NodeImpulseCount + 1;
            // Uses the same ref-index scheme as GetGlobalRefInternal in the base. The base is
            // asked first, local indexes 0 to 4 map to the outputs, and anything higher is passed
            // on reduced. For example, a local index of 3 returns ViewerCount, and 7 leaves index
            // at 2 and returns null.
            protected override INodeOutput GetOutputInternal(ref int index)
            {
                if (base.GetOutputInternal(ref index) is INodeOutput output) return output;
                switch (index)
                {
                    case 0: return UserId;
                    case 1: return DisplayName;
                    case 2: return Color;
                    case 3: return ViewerCount;
                    case 4: return IsSubscriber;
                }
                // Subtracting the local count keeps the remaining offset correct for whoever keeps
                // resolving the index.
                index -= 5;
                return null;
            }
            protected override ISyncRef GetImpulseInternal(ref int index)
            {
                if (base.GetImpulseInternal(ref index) is ISyncRef impulse) return impulse;
                // Local impulse index 0 is OnRaid; any other value is decremented by this class's
                // single impulse and null is returned.
                if (index == 0) return OnRaid;
                index--;
                return null;
            }
            protected override void InitializeSyncMembers()
            {
                base.InitializeSyncMembers();
                OnRaid = new SyncRef<ISyncNodeOperation>();
                UserId = new NodeObjectOutput<string>();
                DisplayName = new NodeObjectOutput<string>();
                Color = new NodeValueOutput<colorX>();
                ViewerCount = new NodeValueOutput<int>();
                IsSubscriber = new NodeValueOutput<bool>();
            }
            // A flat numbering: 0 to 3 are the inherited persistent, updateOrder, EnabledField and
            // Interface, followed by this class's fields in declaration order. Any other index
            // throws. A new field has to be added here, or it cannot be reached by index.
            public override ISyncMember GetSyncMember(int index)
            {
                switch (index)
                {
                    case 0: return persistent;
                    case 1: return updateOrder;
                    case 2: return EnabledField;
                    case 3: return Interface;
                    case 4: return OnRaid;
                    case 5: return UserId;
                    case 6: return DisplayName;
                    case 7: return Color;
                    case 8: return ViewerCount;
                    case 9: return IsSubscriber;
                    default: throw new ArgumentOutOfRangeException();
                }
            }
            // A static factory for a fresh wrapper; it creates no runtime node, so
            // TypedNodeInstance is still null.
            public static TwitchRaidEvent __New() => new TwitchRaidEvent();
        }

        // ============================ CHAT MESSAGE ============================
        [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Network/Twitch" })]
        public class TwitchChatMessageEvent : TwitchEventsNode
        {
            // The message event's impulse, reported as this class's only impulse after the base
            // impulses.
            public SyncRef<ISyncNodeOperation> OnMessage;
            public NodeObjectOutput<string> Message;
            public NodeObjectOutput<string> UserId;
            public NodeObjectOutput<string> DisplayName;
            public NodeValueOutput<colorX> Color;
            public NodeValueOutput<bool> IsHighlighted;
            public NodeValueOutput<bool> IsSubscriber;
            public NodeValueOutput<bool> IsModerator;
            public NodeValueOutput<bool> IsBroadcaster;
            public NodeValueOutput<bool> IsTurbo;
            public NodeValueOutput<bool> IsVIP;
            // Uses the BadgeColor enum from TwitchLib.Client.Enums, so the output carries that
            // library's value type directly.
            public NodeValueOutput<BadgeColor> CheerBadge;
            public NodeValueOutput<int> CheerAmount;
            public NodeValueOutput<int> Bits;
            public NodeValueOutput<double> BitsDollars;
            public NodeValueOutput<int> SubscribedMonthCount;
            public NodeObjectOutput<string> CustomRewardId;
            public override int Version => 1;
            // The same version-0 conversion as the raid wrapper: a ComposeColorX helper in a
            // sibling slot takes over invalid references to Color.
            protected override void OnLoading(DataTreeNode node, LoadControl control)
            {
                base.OnLoading(node, control);
                if (control.GetTypeVersion(GetType()) == 0)
                {
                    Slot s = Slot.Parent.AddSlot("INJECTED COLOR -> COLORX");
                    s.CopyTransform(Slot);

                    global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Color.ComposeColorX compose = s.AttachComponent<global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Color.ComposeColorX>();
                    control.OnLoaded(this, () =>
                    {
                        int errors = World.ReplaceInvalidReferenceTargets((IWorldElement)Color, compose, control.LoadRootSlot);
                        if (errors == 0)
                            s.Destroy();
                    }, 0);
                }
            }
            public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Cloud.Twitch.TwitchChatMessageEvent);
            public new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Cloud.Twitch.TwitchChatMessageEvent TypedNodeInstance { get; private set; }
            public override INode NodeInstance => TypedNodeInstance;
            public override N Instantiate<N>() where N : class
            {
                if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
                global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Cloud.Twitch.TwitchChatMessageEvent construction = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Cloud.Twitch.TwitchChatMessageEvent();
                TypedNodeInstance = construction;
                return construction as N;
            }
            protected override void AssociateInstanceInternal(INode node)
            {
                if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Cloud.Twitch.TwitchChatMessageEvent typedNode) TypedNodeInstance = typedNode;
                else throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Cloud.Twitch.TwitchChatMessageEvent));
            }
            public override void ClearInstance() => TypedNodeInstance = null;
            // Sixteen outputs, from Message at local index 0 to CustomRewardId at local index 15;
            // this count must match the switch and the subtraction below.
            public override int NodeOutputCount => base.NodeOutputCount + 16;
            public override int NodeImpulseCount => base.NodeImpulseCount + 1;
            // For example, a local index of 13 returns BitsDollars, and 20 comes out of this
            // method as 4 with null returned.
            protected override INodeOutput GetOutputInternal(ref int index)
            {
                if (base.GetOutputInternal(ref index) is INodeOutput output) return output;
                switch (index)
                {
                    case 0: return Message;
                    case 1: return UserId;
                    case 2: return DisplayName;
                    case 3: return Color;
                    case 4: return IsHighlighted;
                    case 5: return IsSubscriber;
                    case 6: return IsModerator;
                    case 7: return IsBroadcaster;
                    case 8: return IsTurbo;
                    case 9: return IsVIP;
                    case 10: return CheerBadge;
                    case 11: return CheerAmount;
                    case 12: return Bits;
                    case 13: return BitsDollars;
                    case 14: return SubscribedMonthCount;
                    case 15: return CustomRewardId;
                }
                index -= 16;
                return null;
            }
            protected override ISyncRef GetImpulseInternal(ref int index)
            {
                if (base.GetImpulseInternal(ref index) is ISyncRef impulse) return impulse;
                // Local impulse index 0 is OnMessage; anything else is decremented by one and
                // passed on as null.
                if (index == 0) return OnMessage;
                index--;
                return null;
            }
            protected override void InitializeSyncMembers()
            {
                base.InitializeSyncMembers();
                OnMessage = new SyncRef<ISyncNodeOperation>();
                Message = new NodeObjectOutput<string>();
                UserId = new NodeObjectOutput<string>();
                DisplayName = new NodeObjectOutput<string>();
                Color = new NodeValueOutput<colorX>();
                IsHighlighted = new NodeValueOutput<bool>();
                IsSubscriber = new NodeValueOutput<bool>();
                IsModerator = new NodeValueOutput<bool>();
                IsBroadcaster = new NodeValueOutput<bool>();
                IsTurbo = new NodeValueOutput<bool>();
                IsVIP = new NodeValueOutput<bool>();
                CheerBadge = new NodeValueOutput<BadgeColor>();
                CheerAmount = new NodeValueOutput<int>();
                Bits = new NodeValueOutput<int>();
                BitsDollars = new NodeValueOutput<double>();
                SubscribedMonthCount = new NodeValueOutput<int>();
                CustomRewardId = new NodeObjectOutput<string>();
            }
            // OnMessage is at 4, just after the inherited members, and the sixteen outputs follow
            // at 5 to 20 in the same order as in GetOutputInternal.
            public override ISyncMember GetSyncMember(int index)
            {
                switch (index)
                {
                    case 0: return persistent;
                    case 1: return updateOrder;
                    case 2: return EnabledField;
                    case 3: return Interface;
                    case 4: return OnMessage;
                    case 5: return Message;
                    case 6: return UserId;
                    case 7: return DisplayName;
                    case 8: return Color;
                    case 9: return IsHighlighted;
                    case 10: return IsSubscriber;
                    case 11: return IsModerator;
                    case 12: return IsBroadcaster;
                    case 13: return IsTurbo;
                    case 14: return IsVIP;
                    case 15: return CheerBadge;
                    case 16: return CheerAmount;
                    case 17: return Bits;
                    case 18: return BitsDollars;
                    case 19: return SubscribedMonthCount;
                    case 20: return CustomRewardId;
                    default: throw new ArgumentOutOfRangeException();
                }
            }
            public static TwitchChatMessageEvent __New() => new TwitchChatMessageEvent();
        }

        // ============================ REWARD REDEEM ============================
        [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Network/Twitch" })]
        public class TwitchRewardRedeemEvent : TwitchEventsNode
        {
            // The redeem event's impulse. This class does not override Version or OnLoading, so it
            // has no color conversion step.
            public SyncRef<ISyncNodeOperation> OnRedeem;
            public NodeObjectOutput<string> DisplayName;
            public NodeObjectOutput<string> Message;
            // A value output of DateTime, while the ids, title, prompt and status are string
            // object outputs.
            public NodeValueOutput<DateTime> TimeStamp;
            public NodeObjectOutput<string> RewardId;
            public NodeObjectOutput<string> RewardTitle;
            public NodeObjectOutput<string> RewardPrompt;
            public NodeObjectOutput<string> Status;
            public NodeValueOutput<int> RewardCost;
            public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Cloud.Twitch.TwitchRewardRedeemEvent);
            public new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Cloud.Twitch.TwitchRewardRedeemEvent TypedNodeInstance { get; private set; }
            public override INode NodeInstance => TypedNodeInstance;
            public override N Instantiate<N>() where N : class
            {
                if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
                global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Cloud.Twitch.TwitchRewardRedeemEvent construction = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Cloud.Twitch.TwitchRewardRedeemEvent();
                TypedNodeInstance = construction;
                return construction as N;
            }
            protected override void AssociateInstanceInternal(INode node)
            {
                if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Cloud.Twitch.TwitchRewardRedeemEvent typedNode) TypedNodeInstance = typedNode;
                else throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Cloud.Twitch.TwitchRewardRedeemEvent));
            }
            public override void ClearInstance() => TypedNodeInstance = null;
            // Eight outputs, DisplayName through RewardCost, matching the switch in
            // GetOutputInternal.
            public override int NodeOutputCount => base.NodeOutputCount + 8;
            public override int NodeImpulseCount => base.NodeImpulseCount + 1;
            // For example, a local index of 7 returns RewardCost, and 9 leaves index at 1 with
            // null returned.
            protected override INodeOutput GetOutputInternal(ref int index)
            {
                if (base.GetOutputInternal(ref index) is INodeOutput output) return output;
                switch (index)
                {
                    case 0: return DisplayName;
                    case 1: return Message;
                    case 2: return TimeStamp;
                    case 3: return RewardId;
                    case 4: return RewardTitle;
                    case 5: return RewardPrompt;
                    case 6: return Status;
                    case 7: return RewardCost;
                }
                index -= 8;
                return null;
            }
            protected override ISyncRef GetImpulseInternal(ref int index)
            {
                if (base.GetImpulseInternal(ref index) is ISyncRef impulse) return impulse;
                if (index == 0) return OnRedeem;
                index--;
                return null;
            }
            protected override void InitializeSyncMembers()
            {
                base.InitializeSyncMembers();
                OnRedeem = new SyncRef<ISyncNodeOperation>();
                DisplayName = new NodeObjectOutput<string>();
                Message = new NodeObjectOutput<string>();
                TimeStamp = new NodeValueOutput<DateTime>();
                RewardId = new NodeObjectOutput<string>();
                RewardTitle = new NodeObjectOutput<string>();
                RewardPrompt = new NodeObjectOutput<string>();
                Status = new NodeObjectOutput<string>();
                RewardCost = new NodeValueOutput<int>();
            }
            // OnRedeem is at 4, and the eight outputs follow at 5 to 12 in the same order as
            // GetOutputInternal; indexes past 12 throw.
            public override ISyncMember GetSyncMember(int index)
            {
                switch (index)
                {
                    case 0: return persistent;
                    case 1: return updateOrder;
                    case 2: return EnabledField;
                    case 3: return Interface;
                    case 4: return OnRedeem;
                    case 5: return DisplayName;
                    case 6: return Message;
                    case 7: return TimeStamp;
                    case 8: return RewardId;
                    case 9: return RewardTitle;
                    case 10: return RewardPrompt;
                    case 11: return Status;
                    case 12: return RewardCost;
                    default: throw new ArgumentOutOfRangeException();
                }
            }
            public static TwitchRewardRedeemEvent __New() => new TwitchRewardRedeemEvent();
        }

        // ============================ FOLLOW ============================
        [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Network/Twitch" })]
        public class TwitchFollowEvent : TwitchEventsNode
        {
            // The follow event's impulse and its two string outputs; there is no version override
            // and no load-time conversion.
            public SyncRef<ISyncNodeOperation> OnFollow;
            public NodeObjectOutput<string> UserId;
            public NodeObjectOutput<string> DisplayName;
            public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Cloud.Twitch.TwitchFollowEvent);
            public new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Cloud.Twitch.TwitchFollowEvent TypedNodeInstance { get; private set; }
            public override INode NodeInstance => TypedNodeInstance;
            public override N Instantiate<N>() where N : class
            {
                if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
                global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Cloud.Twitch.TwitchFollowEvent construction = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Cloud.Twitch.TwitchFollowEvent();
                TypedNodeInstance = construction;
                return construction as N;
            }
            protected override void AssociateInstanceInternal(INode node)
            {
                if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Cloud.Twitch.TwitchFollowEvent typedNode) TypedNodeInstance = typedNode;
                else throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Cloud.Twitch.TwitchFollowEvent));
            }
            public override void ClearInstance() => TypedNodeInstance = null;
            // Two outputs, UserId and DisplayName, at local indexes 0 and 1.
            public override int NodeOutputCount => base.NodeOutputCount + 2;
            public override int NodeImpulseCount => base.NodeImpulseCount + 1;
            // For example, a local index of 1 returns DisplayName, and 5 leaves index at 3 with
            // null returned.
            protected override INodeOutput GetOutputInternal(ref int index)
            {
                if (base.GetOutputInternal(ref index) is INodeOutput output) return output;
                switch (index)
                {
                    case 0: return UserId;
                    case 1: return DisplayName;
                }
                index -= 2;
                return null;
            }
            protected override ISyncRef GetImpulseInternal(ref int index)
            {
                if (base.GetImpulseInternal(ref index) is ISyncRef impulse) return impulse;
                if (index == 0) return OnFollow;
                index--;
                return null;
            }
            protected override void InitializeSyncMembers()
            {
                base.InitializeSyncMembers();
                OnFollow = new SyncRef<ISyncNodeOperation>();
                UserId = new NodeObjectOutput<string>();
                DisplayName = new NodeObjectOutput<string>();
            }
            // Indexes 0 to 3 are inherited, OnFollow is at 4, and the outputs are at 5 and 6;
            // anything past 6 throws.
            public override ISyncMember GetSyncMember(int index)
            {
                switch (index)
                {
                    case 0: return persistent;
                    case 1: return updateOrder;
                    case 2: return EnabledField;
                    case 3: return Interface;
                    case 4: return OnFollow;
                    case 5: return UserId;
                    case 6: return DisplayName;
                    default: throw new ArgumentOutOfRangeException();
                }
            }
            public static TwitchFollowEvent __New() => new TwitchFollowEvent();
        }

        // ============================ BASE CLASS ============================
        [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Network/Twitch" })]
        public abstract class TwitchEventsNode : VoidNode<FrooxEngineContext>
        {
            // A reference to the proxy that supplies the TwitchInterface. It is exposed as a
            // global reference, not as an input, and every subclass's GetSyncMember returns it at
            // index 3.
            public SyncRef<IGlobalValueProxy<TwitchInterface>> Interface;
            // Points at the abstract runtime type; each concrete subclass overrides this with its
            // own runtime type.
            public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Cloud.Twitch.TwitchEventsNode);
            // This level adds exactly one global reference, Interface, which must agree with
            // GetGlobalRefInternal.
            public override int NodeGlobalRefCount => base.NodeGlobalRefCount + 1;
            // The base levels resolve the index first; local index 0 is Interface, and any other
            // value is decremented by one and returned as null. This is the pattern the subclasses
            // follow for outputs and impulses.
            protected override ISyncRef GetGlobalRefInternal(ref int index)
            {
                if (base.GetGlobalRefInternal(ref index) is ISyncRef reference) return reference;
                if (index == 0) return Interface;
                index--;
                return null;
            }
            protected override void InitializeSyncMembers()
            {
                base.InitializeSyncMembers();
                // Created after base.InitializeSyncMembers, so the inherited members exist before
                // this one, in the same order GetSyncMember lists them.
                Interface = new SyncRef<IGlobalValueProxy<TwitchInterface>>();
            }
        }
    }
}
#pragma warning restore CS1591
