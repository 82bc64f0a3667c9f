/*
 * Each test passes space-separated frames to Scene.Main, captures the console and checks the
 * printed lines.
 */
using System ;
using System.IO ;
using Xunit ;

// One class: the tests share the console and the engine's static input and time.
public class ScriptTests
{
	static string Run ( string frames )
	{
		var output = new StringWriter ( ) ;
		Console.SetOut ( output ) ;
		Scene.Main ( frames.Split ( ' ' ) ) ;
		return output.ToString ( ) ;
	}

	[Fact]
	public void CameraEasesATwelfthOfTheWay ( ) => Assert.EndsWith ( "camera at <0.4166667, 0.25, -0.25>\n" , Run ( "1" ) ) ;

	[Fact]
	public void OnlyClicksSwapRainAndSnow ( ) => Assert.Matches ( "rain False, snow True.*\n.*\nrain False, snow True.*\n.*\nrain True, snow False" , Run ( "click 1 click" ) ) ;

	[Fact]
	public void HitOnlyAboveMaxEnergy ( )
	{
		// The click comes first; energy 6 exceeds max energy 5 and should print a hit, and 5
		// should not.
		var output = Run ( "click 6 5" ) ;
		Assert.Contains ( "is6\nHit Surface." , output ) ;
		Assert.Contains ( "is5\nrain" , output ) ;
	}

	[Fact]
	public void OneSplashAboveMaxEnergy ( )
	{
		// The particles sit at x 0, 1 and 2 with energies 4, 5 and 6, and only the one at x 2
		// exceeds 5.
		var output = Run ( "4,5,6 click" ) ;
		Assert.Contains ( "Instantiated at <2, 0, 0>\nDestroyed in 0.5 s" , output ) ;
		// Equal first and last indexes mean exactly one Instantiate line.
		Assert.Equal ( output.IndexOf ( "Inst" ) , output.LastIndexOf ( "Inst" ) ) ;
	}
}
