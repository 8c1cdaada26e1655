// Stand-in for the engine (FrooxEngine, not in this repository): the ordering of the actions run
// when loading ends.
namespace FrooxEngine
{
	public partial class LoadControl
	{
		private readonly System.Collections.Generic.Dictionary<System.Action, int> _priorities = new System.Collections.Generic.Dictionary<System.Action, int>();

		/// <summary>Runs the action once loading ends; actions of a higher priority run after those of a lower one.</summary>
		public void OnLoaded(IWorldElement target, System.Action action, int priority = 0)
		{
			if (Finished) { action(); return; }
			int at = _onLoaded.Count;
			while (at > 0 && (_priorities.TryGetValue(_onLoaded[at - 1], out int before) ? before : 0) > priority) at--;
			_priorities[action] = priority;
			_onLoaded.Insert(at, action);
		}
	}
}
