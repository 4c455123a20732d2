/*
 * Holds one card's name, image credit and figures. The three Set overloads (animal, monument and
 * event cards) all go through the four-figure form, which fills cardDataList, and then add their
 * own text fields.
 */
using System.Collections.Generic;

public class PlayCard {

	public int cardId;
	public string cardName;
	public string imageCopyright;
	public string imageAuthor;
	//figures indexed by GameMaster.comparedDataSelectedID, from 1 to 4 (0 unused)
	public List<float> cardDataList;
	public string cardDataCountry;
	public string cardDataCity;
	public string cardDataInventor;

	//Animals: size, weight, speed, life span
	public void Set (int id, string name, string copyright, string author, float data1, float data2, float data3, float data4) {
		cardId = id;
		cardName = name;
		imageCopyright = copyright;
		imageAuthor = author;
		// Slot 0 is a filler so a chosen figure id from 1 to 4 indexes the list directly. For
		// example, the monument form gives {0, height, year, 0, 0}.
		cardDataList = new List<float> { 0, data1, data2, data3, data4 };
	}

	//Monuments: height, year of construction
	public void Set (int id, string name, string copyright, string author, float height, float year, string country, string city) {
		Set (id, name, copyright, author, height, year, 0, 0);
		// Country, city and inventor are set only by their own overloads, so a reused card keeps
		// stale values in the fields a later Set skips.
		cardDataCountry = country;
		cardDataCity = city;
	}

	//Events: year
	public void Set (int id, string name, string copyright, string author, float year, string inventor) {
		Set (id, name, copyright, author, year, 0, 0, 0);
		cardDataInventor = inventor;
	}

}
