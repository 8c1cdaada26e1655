// Stand-in for the renderer's shared enums (Renderite.Shared, not in this repository) that the
// engine-node bindings name.
namespace Renderite.Shared
{
	public enum BodyNode { }
	public enum Chirality { }
	public enum HeadOutputDevice { }
	public enum Key { }
	public enum TouchControllerModel { }
	public enum TextureFormat { }
	public enum FingerType { }
	public enum FingerSegmentType { }
	public enum Platform { }
}
