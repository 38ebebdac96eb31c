// Stand-in for the engine's UI module (UnityEngine.UI): a label's text and a slider's value, nothing drawn.
namespace UnityEngine.UI
{
	public sealed class Text : Behaviour
	{
		public string text;
	}

	public sealed class Slider : Behaviour
	{
		public float value;
	}
}

// Stand-in for UnityEngine.SceneManagement, which the scripts name and use nothing from; the host loads scenes.
namespace UnityEngine.SceneManagement
{
}
