// Stand-in for Unity's engine: a scene object that is shown (active) or hidden.
namespace UnityEngine
{
	public class GameObject
	{
		public string name;

		// A new object is active, as in Unity.
		public bool activeSelf { get; private set; } = true;

		public GameObject (string name)
		{
			this.name = name;
		}

		public void SetActive (bool value)
		{
			activeSelf = value;
		}
	}
}
