// Stand-in for the Unity engine: only what the two scripts call.
namespace UnityEngine
{
	public class SerializeField : System.Attribute
	{
	}
	
	public class Object
	{
		public string name;
		
		public static implicit operator bool(Object thing)
		{
			return thing != null;
		}
		
		public override string ToString()
		{
			return this.name;
		}
	}
	
	public class Component : Object
	{
		public Component[] components = { };
		
		public Component[] GetComponentsInChildren(System.Type type)
		{
			return System.Array.FindAll(this.components, type.IsInstanceOfType);
		}
	}
	
	public class MonoBehaviour : Component
	{
		public bool enabled = true;
	}
	
	public class Renderer : Component
	{
		public Material material;
	}
	
	public class Material : Object
	{
		public Shader shader;
	}
	
	public class Shader : Object
	{
	}
	
	public static class Debug
	{
		public static void Log(object message)
		{
			System.Console.WriteLine(message);
		}
	}
	
	public static class Application
	{
		public static string dataPath = System.IO.Path.GetFullPath("Assets");
		
		public static void CaptureScreenshot(string filename)
		{
			// Writes an empty file where Unity saves a PNG of the game view.
			System.IO.File.WriteAllText(filename, "");
		}
	}
	
	public static class Input
	{
		public static string buttonDown;
		
		public static bool GetButtonDown(string buttonName)
		{
			// Unknown button names give false here; Unity throws.
			return buttonName == Input.buttonDown;
		}
	}
	
	public static class Time
	{
		public static float timeScale = 1;
	}
}
