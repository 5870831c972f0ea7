// Stand-in for Unity's engine: the scripts' base class.
namespace UnityEngine
{
	public class MonoBehaviour
	{
	}
}
