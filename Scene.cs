/*
 * Builds a rain object, an inactive snow object, an emitter on rain with max energy 5, and four
 * scripts that share them, then runs one frame per argument. Each frame sets the click state, may
 * replace the particles, runs the Update calls before the LateUpdate calls as a Unity frame does,
 * and prints rain, snow and camera state.
 */
using System ;
using System.Linq ;
using UnityEngine ;

// Does the engine's part: builds the scene and runs a frame per argument.
public static class Scene
{
	public static void Main ( string [ ] args )
	{
		var rain = new GameObject ( ) ;
		var snow = new GameObject ( ) ;
		snow.SetActive ( false ) ;
		var emitter = new ParticleEmitter { gameObject = rain , maxEnergy = 5f } ;
		var preview = new PreviewScript { rainPrefab = rain , snowPrefab = snow } ;
		var hit = new ParticleHit { particleEmitter = emitter } ;
		var splash = new SplashScript_Legacy { particleEmitter = emitter , splash = new Transform ( ) } ;
		var camera = new camerafollow { transform = new Transform ( ) , target = new Transform ( ) } ;
		// A fixed step of 60 frames per second.
		Time.deltaTime = 1f / 60 ;
		foreach ( var arg in args )
		{
			// This is reset every frame, so a click counts only in its own frame.
			Input.buttonDown = arg == "click" ? 0 : - 1 ;
			// Other arguments give energies; particles stay until the next.
			if ( arg != "click" ) emitter.particles = arg.Split ( ',' ).Select ( ( energy , i ) => new Particle { position = new Vector3 ( i , 0 , 0 ) , energy = float.Parse ( energy ) } ).ToArray ( ) ;
			preview.Update ( ) ;
			camera.Update ( ) ;
			hit.LateUpdate ( ) ;
			splash.LateUpdate ( ) ;
			Console.WriteLine ( "rain " + rain.activeSelf + ", snow " + snow.activeSelf + ", camera at " + camera.transform.position ) ;
		}
	}
}
