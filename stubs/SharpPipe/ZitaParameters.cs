// Stand-in for the reverb library's parameter struct (SharpPipe, not in this repository).
namespace SharpPipe
{
	public partial struct ZitaParameters { }
}
