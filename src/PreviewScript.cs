/*
 * Each left mouse click swaps which of the rain and snow objects is active, and the two flags
 * record the current state.
 */
using System ;
using UnityEngine ;

[System.Serializable]
public class PreviewScript : MonoBehaviour
{
	public GameObject rainPrefab ;
	public GameObject snowPrefab ;
	public bool rainActive ;
	public bool snowActive ;

	/// <summary>
	/// Rain starts as the active state, so the first click switches to snow.
	/// </summary>
	public PreviewScript ( ) => rainActive = true ;
	public virtual void  Update ( )
	{
		if ( Input.GetMouseButtonDown ( 0 ) )
		if ( rainActive )
		{
			rainActive = false ;
			rainPrefab.SetActive ( false ) ;
			snowActive = true ;
			snowPrefab.SetActive ( true ) ;
		}
		else
		{
			snowActive = false ;
			snowPrefab.SetActive ( false ) ;
			rainActive = true ;
			rainPrefab.SetActive ( true ) ;
		}
	}
	public virtual void  Main ( ) {}
}
