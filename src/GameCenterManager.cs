/*
 * Turns throw results into achievement and leaderboard reports through Unity's Social API. AddHit,
 * AddSuperHit and AddMiss keep a consecutive-hit counter, and AddHit also marks the linked frog as
 * fed and records the feed in a ten-slot ring. Reports go through ReportAchiev or
 * ReportTotalScoreToGameCenter. These send only while the static isLogined flag is true, and
 * otherwise start a new authentication without re-sending. Start and Reset each begin
 * authentication, and the callbacks set the flag to the result.
 */
using System;
using UnityEngine;
using UnityEngine.SocialPlatforms;

public class GameCenterManager : MonoBehaviour 
{
	public FrogBehaviour frogBehaviour;
	
	// game center data
	private int   	  points            =0;
	
	/// <summary>
	/// Consecutive hits, checked after every hit and zeroed by AddMiss.
	/// </summary>
	private int   	  hitsRow           =0;
	private int   	  missesRow         =0;
					  
	/// <summary>
	/// Slots are only ever set to true, so once all ten have been written they stay true.
	/// </summary>
	private bool[]	  feedingHistory    = {false, false, false, false, false, false, false, false, false, false};
	/// <summary>
	/// Next slot to write; it is wrapped back to 0 before writing once it reaches 10.
	/// </summary>
	private int   	  currentFeedingIndex =0;
	/// <summary>
	/// The flag is static so login state outlives scene reloads; each authentication sets it to
	/// its result.
	/// </summary>
	private static bool     isLogined         =false;

	void Start () 
	{
		// Authentication completes asynchronously, so reports made before HandleStartAuth runs see
		// isLogined as false.
		Social.localUser.Authenticate(HandleStartAuth);
	}    
	
	public void Reset(){
		Social.localUser.Authenticate(HandleResetAuth);
	}
	
	private void HandleReset(bool success){
		DebugEditor.Log (11, "Reset status: " + (success ? "ok" : "fail" ) );
	}
									
	private void HandleAuth(bool success){
		DebugEditor.Log (11, "Authentication status: " + (success ? "ok" : "fail") );
		isLogined = success;
	}
	
	private void ReportAchiev(string _stringId){
		DebugEditor.Log (11, "Report " + _stringId);
		// When not logged in, nothing is sent or queued; authentication is restarted and this
		// report is not retried.
		if( isLogined == true ){ 
			Social.ReportProgress(_stringId, 100.0f, delegate(bool success) {
				DebugEditor.Log (11, _stringId + ": " + (success ? "Reported" : "Failed"));
			});
		} else {
			DebugEditor.Log (11, "Auth required!!! Restart GC");
			Social.localUser.Authenticate(HandleAuth); // if some hapend and we are not yet authenticated
		}
	}
	
	/// <summary>
	/// Marks the frog as fed; feedingHistory is written by CheckFeedingPattern.
	/// </summary>
	private void setFeeding(bool _isFed){
		frogBehaviour.isFed = _isFed;
	}
	
	public void AddHit( bool _hasBoostBonus )
	{		
		DebugEditor.Log (11, "Throwned!");

		hitsRow++;
		missesRow = 0;
		CheckHitsRow();
		
		setFeeding(true);
		CheckFeedingPattern();
	}
	
	
	private void CheckHitsRow()
	{
		DebugEditor.Log (11, "Hits row: " + hitsRow);
		
		// Only the highest matching tier is sent per call: a streak of 3 gives slick, 4 gives
		// dashing, and 5 or more gives nervy on every further hit.
		if (hitsRow >4) 
			ReportAchiev (GPGSIds.achievement_nervy);
		else if (hitsRow >3) 
			ReportAchiev (GPGSIds.achievement_dashing);
		else if (hitsRow >2 ) 
			ReportAchiev (GPGSIds.achievement_slick);
	}
	
	private void CheckFeedingPattern(){
		
		if (currentFeedingIndex >=10)
			currentFeedingIndex = 0;
		
		feedingHistory[currentFeedingIndex] = true;
		currentFeedingIndex ++;
		
		// After ten AddHit calls every slot is true, so that call and every later one report
		// finicky again.
		if ( feedingHistory[0] && feedingHistory[1] && feedingHistory[2] && feedingHistory[3] ) {
			for ( int i=4; i<10; i++ ){
				if( feedingHistory[i] == false )
				{
					DebugEditor.Log (11, "PattFail");
					return;
				}
			}
			//pattern found                                      
			ReportAchiev (GPGSIds.achievement_finicky);
		}else 
			DebugEditor.Log (11, "PattFail");				
	}
	
	public void AddSuperHit()
	{
		hitsRow ++;
		missesRow = 0;
		CheckHitsRow();
		
		// Unlike AddHit, a super hit reports boost every time and leaves the feeding state
		// untouched.
		ReportAchiev (GPGSIds.achievement_boost);
	}
	
	public void AddMiss()
	{ 
		missesRow ++;
		hitsRow = 0;
	}
	
	public void AddPoints( int _points )
	{ 
		points += _points;
	}
							
	public void AddFlick()
	{ 
		ReportAchiev (GPGSIds.achievement_obsessed);
	}

    public void ReportTotalScoreToGameCenter(int _totalScore)
    { 
		DebugEditor.Log(0, "Setting individual point progress! : " + _totalScore );
		
		if( isLogined == true ) {
			// The tiers are cumulative, so a score of 60 reports the 10, 25 and 50 achievements in
			// one call.
			if (_totalScore >= 10) {
				DebugEditor.Log(0, "0-10!!"); 
				ReportAchiev (GPGSIds.achievement_molitovcoctail);
			}
			if (_totalScore >= 25) {
				DebugEditor.Log(0, "10-25!!"); 
				ReportAchiev (GPGSIds.achievement_sniper);
			}
			if (_totalScore >= 50) {
				DebugEditor.Log(0, "25-50!!"); 
				ReportAchiev (GPGSIds.achievement_conqueror);
			}
			if (_totalScore >= 100) {
				DebugEditor.Log(0, "50-100!!"); 
				ReportAchiev (GPGSIds.achievement_nutcase);
			}
			if (_totalScore >= 150) {
				DebugEditor.Log(0, "100-150!!"); 
				ReportAchiev (GPGSIds.achievement_foodtruck);
			}
			if (_totalScore >= 200) {
				DebugEditor.Log(0, "150-200!!"); 
				ReportAchiev (GPGSIds.achievement_tickled);
			}
			if (_totalScore >= 250) {
				DebugEditor.Log(0, "200-250!!"); 
				ReportAchiev (GPGSIds.achievement_psychoshock);
			}
			if (_totalScore >= 500) {
				DebugEditor.Log(0, "250-300!!"); 
				ReportAchiev (GPGSIds.achievement_overload);
			}

			// The leaderboard score is posted only while logged in; the else branch just
			// re-authenticates.
			Social.ReportScore (_totalScore, GPGSIds.leaderboard_high_scores, delegate(bool success) {
				DebugEditor.Log (11, "High score reported: " + (success ? "Reported" : "Failed"));
			});
		}else {
			Social.localUser.Authenticate(HandleAuth); // if some hapend and we are not yet authenticated
		}
    }
	
	/// <summary>
	/// Sets the static flag directly and behaves the same as HandleResetAuth.
	/// </summary>
	private static void HandleStartAuth(bool success) { 
		DebugEditor.Log (11, "GC status" + (success ? "1" : "0" ) );
		isLogined = success;
	}

	private static void HandleResetAuth(bool success) { 
		DebugEditor.Log (11, "GC status" + (success ? "1" : "0" ) );
		isLogined = success;
	}
}
