using System ;
using UnityEngine ;

[System.Serializable]
public class ParticleHit : MonoBehaviour
{
	public virtual void  LateUpdate ()
	{
		var particles = particleEmitter.particles ;
		// Between emissions there is no first particle to log.
		if ( particles.Length == 0 ) return ;
		// Only the first particle is logged, and the label always prints the literal 1.
		print ( "Particle" + 1 + "energy is" + particles [ 0 ].energy ) ;
		if ( ! ( particles [ 0 ].energy <= particleEmitter.maxEnergy ) )
		print ( "Hit Surface." ) ;
	}
	public virtual void  Main ( ) {}
}
