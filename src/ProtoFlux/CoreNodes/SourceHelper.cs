/*
 * Extension that adds a stretching label showing an element's name, its parent and the nearest
 * enclosing slot.
 */
using FrooxEngine;
using FrooxEngine.UIX;
using Elements.Core;

namespace FrooxEngine.ProtoFlux.CoreNodes;

public static class SourceHelper
{
    public static void PrintSourceInfo<T>(this UIBuilder ui, T target) where T: IWorldElement
    {
        ui.Style.FlexibleWidth = 1f;
        ui.Text(target?.Name + $"\n<size=50%>On: {target?.Parent?.Name} ({target?.Parent?.FindNearestParent<Slot>()?.Name})</size>", alignment: Alignment.MiddleLeft);
        // -1 resets flexible width so later elements don't stretch.
        ui.Style.FlexibleWidth = -1f;
    }
}
