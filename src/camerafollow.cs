/*
 * Each frame, eases this object toward a point offset from the target in the target's local space.
 */
using System ;
using UnityEngine ;

[System.Serializable]
public class camerafollow : MonoBehaviour
{
	public Transform target ;
	public float distance ;
	public float height ;
	public float width ;
	public float damping ;

	public camerafollow ( )
	{
		distance = 3f ;
		height = 3f ;
		width = 5f ;
		damping = 5f ;
	}
	public virtual void  Update ( )
	{
		var wantedPosition = target.TransformPoint ( width , height , - distance ) ;
		// At 60 fps with damping 5, the factor is about 0.083, so the object covers about 8% of
		// the remaining gap each frame.
		transform.position = Vector3.Lerp ( transform.position , wantedPosition , Time.deltaTime * damping ) ;
	}
	public virtual void  Main ( ) {}
}
