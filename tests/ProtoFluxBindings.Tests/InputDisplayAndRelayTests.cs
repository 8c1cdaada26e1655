/*
 * Builds small worlds of binding components and drives them through the calls the engine makes,
 * then checks the runtime node each binding holds. Those calls are Instantiate, RunUpdates,
 * BuildContentUI, PackStateChanged, Destroy and AssociateInstance. Input bindings must copy their
 * field into the runtime node at instantiation and again only after an update pass. Displays must
 * drive UI fields from what the runtime node shows. Relays must hand their source to their readers
 * when removed. Call triggers must run only while instantiated and not destroyed.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Actions;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;
using FrooxEngine.UIX;
using ProtoFlux.Core;
using Xunit;

namespace ProtoFluxBindings.Tests
{
	/// <summary>Jobs 4 (inputs and displays) and 5 (relays, triggers and events), driven as the engine drives them.</summary>
	public class InputDisplayAndRelayTests
	{
		[Fact]
		public void InputsPushTheirValueIntoTheRuntimeNodeOnInstantiateAndOnChange()
		{
			World world = new World();
			ValueInput<float> number = world.AddSlot("Number").AttachComponent<ValueInput<float>>();
			ValueObjectInput<string> text = world.AddSlot("Text").AttachComponent<ValueObjectInput<string>>();
			RefObjectInput<Slot> reference = world.AddSlot("Ref").AttachComponent<RefObjectInput<Slot>>();
			TypeObjectInput type = world.AddSlot("Type").AttachComponent<TypeObjectInput>();
			Slot target = world.AddSlot("Target");
			number.Value.Value = 2f;
			text.Value.Value = "a";
			reference.Target.Target = target;
			type.Type.Value = typeof(int);
			// Instantiation comes after the fields are set, so the asserts that follow show the
			// initial values are copied in at creation.
			foreach (ProtoFluxNode node in new ProtoFluxNode[] { number, text, reference, type }) node.Instantiate<INode>();
			Assert.Equal(2f, number.TypedNodeInstance.Value);
			Assert.Equal("a", text.TypedNodeInstance.Value);
			Assert.Same(target, reference.TypedNodeInstance.Value);
			Assert.Equal(typeof(int), type.TypedNodeInstance.Value);

			number.Value.Value = 5f;
			text.Value.Value = "b";
			reference.Target.Target = world.RootSlot;
			type.Type.Value = typeof(string);
			// Changing a field alone does not reach the runtime node: the value stays 2 until
			// RunUpdates processes the pending change.
			Assert.Equal(2f, number.TypedNodeInstance.Value);
			world.RunUpdates();
			Assert.Equal(5f, number.TypedNodeInstance.Value);
			Assert.Equal("b", text.TypedNodeInstance.Value);
			Assert.Same(world.RootSlot, reference.TypedNodeInstance.Value);
			Assert.Equal(typeof(string), type.TypedNodeInstance.Value);
			target.Destroy();
			// Once the target slot is destroyed, the reference node's Filter is expected to turn
			// the dead slot into null rather than return it.
			Assert.Null(reference.TypedNodeInstance.Filter(target));
		}

		[Fact]
		public void DisplaysWriteWhatTheRuntimeNodeShowsAndStopListeningWhilePacked()
		{
			World world = new World();
			// The displays read the world and local user from this context; the user name Ann is
			// what the pulse text must show.
			FrooxEngineContext context = new FrooxEngineContext { World = world, LocalUser = new User { UserName = "Ann" } };
			ValueDisplay<float> value = world.AddSlot("Value").AttachComponent<ValueDisplay<float>>();
			GenericValueDisplay<int> generic = world.AddSlot("Generic").AttachComponent<GenericValueDisplay<int>>();
			ImpulseDisplay impulse = world.AddSlot("Impulse").AttachComponent<ImpulseDisplay>();
			foreach (ProtoFluxNode node in new ProtoFluxNode[] { value, generic, impulse })
			{
				ProtoFluxNodeVisual visual = node.Slot.AddSlot("Visual").AttachComponent<ProtoFluxNodeVisual>();
				// Instantiation comes before BuildContentUI, so the content UI is built for a node
				// that already has its runtime instance.
				node.Instantiate<INode>();
				node.BuildContentUI(visual, new UIBuilder(visual.Slot));
			}
			value.TypedNodeInstance.Display(2.5f, context);
			generic.TypedNodeInstance.Display(7, context);
			impulse.TypedNodeInstance.Pulse(context);
			// Sync members are read by index: member 4 of the value and generic displays, member 3
			// of the impulse display. The generic display drives a string, so 7 comes back as "7".
			Assert.Equal(2.5f, ((FieldDrive<float>)value.GetSyncMember(4)).Target.Value);
			Assert.Equal("7", ((FieldDrive<string>)generic.GetSyncMember(4)).Target.Value);
			string pulsed = ((SyncRef<Text>)impulse.GetSyncMember(3)).Target.Content.Value;
			Assert.Contains("User:</color> Ann", pulsed);
			// A single pulse shows an index of 1, so the count on the display starts from 1, not
			// 0.
			Assert.EndsWith("Index:</color> 1", pulsed);

			Assert.True(value.TypedNodeInstance.InputListensToChanges);
			// Packing stops the runtime node listening to input changes and marks the group's
			// change tracking dirty; unpacking turns listening back on.
			value.PackStateChanged(true);
			Assert.False(value.TypedNodeInstance.InputListensToChanges);
			Assert.True(value.Group.ChangesDispatcher.ChangeTrackingDirty);
			value.PackStateChanged(false);
			Assert.True(value.TypedNodeInstance.InputListensToChanges);
		}

		[Fact]
		public void DeletingARelayPointsItsReadersAtTheRelaysSource()
		{
			World world = new World();
			ValueInput<float> number = world.AddSlot("Number").AttachComponent<ValueInput<float>>();
			ValueRelay<float> valueRelay = world.AddSlot("ValueRelay").AttachComponent<ValueRelay<float>>();
			ValueAdd<float> add = world.AddSlot("Add").AttachComponent<ValueAdd<float>>();
			valueRelay.Input.Target = number;
			add.A.Target = valueRelay;
			add.B.Target = valueRelay;
			// Both inputs of the add node read the relay, and destroying the relay's slot must
			// rewire each of them to the number input, not only the first.
			valueRelay.Slot.Destroy();
			Assert.Same(number, add.A.Target);
			Assert.Same(number, add.B.Target);

			ValueObjectInput<string> text = world.AddSlot("Text").AttachComponent<ValueObjectInput<string>>();
			ObjectRelay<string> first = world.AddSlot("First").AttachComponent<ObjectRelay<string>>();
			ObjectRelay<string> second = world.AddSlot("Second").AttachComponent<ObjectRelay<string>>();
			first.Input.Target = text;
			second.Input.Target = first;
			// Here only the component is destroyed, not its slot, and the chain text, first,
			// second collapses to text feeding second directly.
			first.Destroy();
			Assert.True(first.IsDestroyed);
			Assert.Same(text, second.Input.Target);
		}

		[Fact]
		public void CallInputTriggerRunsItsRuntimeNodeWhileItsGroupIsValid()
		{
			World world = new World();
			CallInput call = world.AddSlot("Call").AttachComponent<CallInput>();
			// Triggering before Instantiate has no runtime node to run, so it is not counted; only
			// the trigger after Instantiate adds an execution.
			call.Trigger();
			call.Instantiate<INode>();
			call.Trigger();
			Assert.Equal(1, call.TypedNodeInstance.Executions);
			call.Destroy();
			// After Destroy the count stays at 1, so a trigger on a destroyed binding does
			// nothing.
			call.Trigger();
			Assert.Equal(1, call.TypedNodeInstance.Executions);
		}

		[Fact]
		public void EventBindingsTakeTheRuntimeNodeTheEngineHandsThem()
		{
			World world = new World();
			Associates<DynamicImpulseTrigger>(world);
			Associates<DynamicImpulseTriggerWithValue<int>>(world);
			Associates<FireOnLocalTrue>(world);
			Associates<FireOnLocalFalse<FrooxEngineContext>>(world);
			Associates<FireOnLocalValueChange<int>>(world);
			Associates<FireOnLocalObjectChange<string>>(world);
		}

		/// <summary>
		/// Creates an instance of the binding's own NodeType by reflection and checks that
		/// AssociateInstance keeps that exact object as NodeInstance.
		/// </summary>
		private static void Associates<T>(World world) where T : ProtoFluxNode, new()
		{
			T binding = world.AddSlot(typeof(T).Name).AttachComponent<T>();
			INode node = (INode)Activator.CreateInstance(binding.NodeType);
			binding.AssociateInstance(node);
			Assert.Same(node, binding.NodeInstance);
		}
	}
}
