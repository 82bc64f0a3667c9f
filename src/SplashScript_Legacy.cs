/*
 * Spawns a splash at each particle whose energy exceeds the emitter's maximum, then zeroes its
 * energy.
 */
using System ;
using UnityEngine ;

[System.Serializable]
public class SplashScript_Legacy : MonoBehaviour
{
	public Transform splash ;

	public virtual void  LateUpdate ( )
	{
		var particles = particleEmitter.particles ;
		for ( int i = 0 ; i < particleEmitter.particleCount ; i ++ )
		{
			if ( particles [ i ].energy <= particleEmitter.maxEnergy ) continue ;

			var newSplash = ( Transform ) Instantiate ( splash , particles [ i ].position , Quaternion.identity ) ;
			particles [ i ].energy = 0f ;
			// Each splash is removed half a second after it spawns.
			Destroy ( newSplash.gameObject , 0.5f ) ;
		}
		// Writes the edited array back so the zeroed energies take effect.
		particleEmitter.particles = particles ;
	}
	public virtual void  Main ( ) {}
}
