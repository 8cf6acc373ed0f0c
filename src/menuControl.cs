/*
 * Sets up AppLovin and Chartboost ads when the menu starts and handles the menu's buttons for
 * loading a level, resetting progress and showing more apps. Start caches Chartboost content at
 * the same locations that onReset and onMoreApps later show it from.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

using ChartboostSDK;

public class menuControl : MonoBehaviour {

	private bool autocache = true;
	 	
	// Use this for initialization
	void Start () {
				AppLovin.InitializeSdk ();
				AppLovin.PreloadInterstitial ();


		Chartboost.setAutoCacheAds(autocache);
		Chartboost.cacheInterstitial(CBLocation.LevelComplete);
		Chartboost.cacheRewardedVideo(CBLocation.IAPStore);
		Chartboost.cacheMoreApps(CBLocation.Default);


				int levelCount = new MadLevelManager.MadLevelQuery ().ForGroup (new string[] {
						MadLevelManager.MadLevel.currentGroupName
				}).OfLevelType (MadLevelManager.MadLevel.Type.Level).CountLevels ();

				int unlockedCount = new MadLevelManager.MadLevelQuery ().ForGroup (new string[] {
						MadLevelManager.MadLevel.currentGroupName
				}).OfLevelType (MadLevelManager.MadLevel.Type.Level).CountUnlocked ();

				int contAll = new MadLevelManager.MadLevelQuery ().ForGroup (new string[] {
						MadLevelManager.MadLevel.currentGroupName
				}).OfLevelType (MadLevelManager.MadLevel.Type.Level).SelectProperty (new string[] {
						"star_1",
						"star_2",
						"star_3"
				}).CountProperties ();

				int contCompletedAll = new MadLevelManager.MadLevelQuery ().ForGroup (new string[] {
						MadLevelManager.MadLevel.currentGroupName
				}).OfLevelType (MadLevelManager.MadLevel.Type.Level).SelectProperty (new string[] {
						"star_1",
						"star_2",
						"star_3"
				}).CountEnabled ();


				// The interstitial is shown only if a preload is already ready; otherwise nothing
				// is shown at startup.
				if (AppLovin.HasPreloadedInterstitial ()) {
						AppLovin.ShowInterstitial ();
				}
	}

	// Update is called once per frame
	void Update () {
		
	}



	public void onScene(string levelName){
				// Restores normal time so a level loaded from a paused state (time scale 0) does
				// not stay frozen.
				Time.timeScale = 1;
								
				MadLevelManager.MadLevel.LoadLevelByName(levelName);
		}
		
		
public void onReset(){

		// An AppLovin interstitial takes priority; the Chartboost rewarded video is the fallback.
		if (AppLovin.HasPreloadedInterstitial ()) {
				AppLovin.ShowInterstitial ();
		} else {
				Chartboost.showRewardedVideo (CBLocation.IAPStore);
		}
		
		// The profile is cleared before reloading, so the reloaded scene starts from the reset
		// progress.
		MadLevelManager.MadLevelProfile.Reset();
		MadLevelManager.MadLevel.ReloadCurrent();
		}


	public void onMoreApps(){
		Chartboost.showMoreApps(CBLocation.Default);
		}


}
