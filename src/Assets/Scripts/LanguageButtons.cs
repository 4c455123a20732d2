/*
 * Each public method sets NGUI's Localization.language to one fixed language name, so any of them
 * can be wired to a button. The names are written in their own scripts and must match the language
 * names in the localization data.
 */
using UnityEngine;

public class LanguageButtons : MonoBehaviour {

	public void LanguageEnglish() {
		Localization.language = "English";
	}
	
	public void LanguageFrench() {
		Localization.language = "Français";
	}
	
	public void LanguageDeutsch() {
		Localization.language = "Deutsch";
	}
	
	public void LanguageEspanol() {
		Localization.language = "Español";
	}
	
	public void LanguageItaliano() {
		Localization.language = "Italiano";
	}
	
	public void LanguagePortugues() {
		Localization.language = "Português";
	}
	
	public void LanguageJP() {
		Localization.language = "日本語";
	}
	
	public void LanguageCN() {
		Localization.language = "中文";
	}
	
	public void LanguageKR() {
		Localization.language = "한국어";
	}
	
	public void LanguageRU() {
		Localization.language = "Русский";
	}
	
}
