// A stand-in for the Unity engine: only the members that src/ calls, with the console in place of a scene view.
global using Vector3 = System.Numerics.Vector3 ;

namespace UnityEngine
{
	public class Object
	{
		public static Object Instantiate ( Object original , Vector3 position , Quaternion rotation )
		{
			System.Console.WriteLine ( "Instantiated at " + position ) ;
			return new Transform { position = position , gameObject = new GameObject ( ) } ;
		}
		public static void Destroy ( Object obj , float t ) => System.Console.WriteLine ( "Destroyed in " + t + " s" ) ;
	}
	public class GameObject : Object
	{
		public bool activeSelf = true ;
		public void SetActive ( bool value ) => activeSelf = value ;
	}
	public class Component : Object
	{
		public GameObject gameObject ;
		public Transform transform ;
		public ParticleEmitter particleEmitter ;
	}
	public class MonoBehaviour : Component
	{
		public static void print ( object message ) => System.Console.WriteLine ( message ) ;
	}
	public class Transform : Component
	{
		public Vector3 position ;
		// No rotation or scale here, so the local offset is simply added.
		public Vector3 TransformPoint ( float x , float y , float z ) => position + new Vector3 ( x , y , z ) ;
	}
	public class ParticleEmitter : Component
	{
		public Particle [ ] particles = { } ;
		public float maxEnergy ;
		public int particleCount => particles.Length ;
	}
	public struct Particle
	{
		public Vector3 position ;
		public float energy ;
	}
	public struct Quaternion
	{
		public static Quaternion identity ;
	}
	public static class Input
	{
		// The button that went down in this frame, -1 for none; the host sets it.
		public static int buttonDown = - 1 ;
		public static bool GetMouseButtonDown ( int button ) => button == buttonDown ;
	}
	public static class Time
	{
		public static float deltaTime ;
	}
}
