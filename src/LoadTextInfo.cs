/*
 * Fills six labels with localized LanguageSetting strings when the scene starts. All four continue
 * buttons share the replay text, and every label must be assigned or Start throws.
 */
using UnityEngine;

public class LoadTextInfo : MonoBehaviour {
		
		public UILabel txtbtnContinu1;
		public UILabel txtbtnContinu2;
		public UILabel txtbtnContinu3;
		public UILabel txtbtnContinu4;
		public UILabel txtNewracord;
		public UILabel txtGameClear;

		// Use this for initialization
		void Start () {
				txtbtnContinu1.text = LanguageSetting._rePlay;
				txtbtnContinu2.text = LanguageSetting._rePlay;
				txtbtnContinu3.text = LanguageSetting._rePlay;
				txtbtnContinu4.text = LanguageSetting._rePlay;
				txtNewracord.text = LanguageSetting._newRecord;
				txtGameClear.text = LanguageSetting._gameClear;
		}
	
}
