/// <summary>
/// Plain record of a selectable character: its name, two image references, the image credit and
/// whether it is unlocked, all filled by Set.
/// </summary>
public class PlayableCharacter {

	public string characterName;
	public string characterImage;
	public string characterBigImage;
	public string imageAuthor;
	public bool isUnlock;

	public void Set (string name, string image, string bigImage, string author, bool unlock) {
		characterName = name;
		characterImage = image;
		characterBigImage = bigImage;
		imageAuthor = author;
		isUnlock = unlock;
	}

}
