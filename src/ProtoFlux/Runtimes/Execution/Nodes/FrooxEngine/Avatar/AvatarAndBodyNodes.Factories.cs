/*
 * Gives each avatar and body-node wrapper class in AvatarAndBodyNodes.cs a static __New factory as
 * the other half of its partial declaration. Each factory calls the parameterless constructor and
 * returns a separate object, and the factories share no state. The global:: prefix is needed
 * because the enclosing namespace itself contains a FrooxEngine segment. Without it, a name
 * written from inside could resolve relative to that nested segment.
 */
using Elements.Core;
using FrooxEngine.Undo;
using Renderite.Shared;
using ProtoFlux.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar {
public partial class NearestUserHead
{
    /// <summary>
    /// The wrapper returned here has no runtime node yet. TypedNodeInstance stays null until
    /// Instantiate or AssociateInstanceInternal sets it.
    /// </summary>
    public static NearestUserHead __New()
    {
        return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.NearestUserHead();
    }
}}

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar {
public partial class UserFingerPoseSource
{
    public static UserFingerPoseSource __New()
    {
        return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.UserFingerPoseSource();
    }
}}

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodes {
public partial class BodyNodeChirality
{
    /// <summary>
    /// This factory and the ones below live in the BodyNodes sub-namespace. Their fully qualified
    /// names therefore differ from the two Avatar-level factories above.
    /// </summary>
    public static BodyNodeChirality __New()
    {
        return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodes.BodyNodeChirality();
    }
}}

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodes {
public partial class ComposeFinger
{
    public static ComposeFinger __New()
    {
        return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodes.ComposeFinger();
    }
}}

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodes {
public partial class FingerNodeIndex
{
    public static FingerNodeIndex __New()
    {
        return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodes.FingerNodeIndex();
    }
}}

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodes {
public partial class GetFingerSegmentType
{
    public static GetFingerSegmentType __New()
    {
        return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodes.GetFingerSegmentType();
    }
}}

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodes {
public partial class GetFingerType
{
    public static GetFingerType __New()
    {
        return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodes.GetFingerType();
    }
}}

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodes {
public partial class GetSide
{
    public static GetSide __New()
    {
        return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodes.GetSide();
    }
}}

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodes {
public partial class IsEye
{
    /// <summary>
    /// Like every factory here, this one takes no input. Any configuration happens later through
    /// InitializeSyncMembers and the instance methods.
    /// </summary>
    public static IsEye __New()
    {
        return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodes.IsEye();
    }
}}
