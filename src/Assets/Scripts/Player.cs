/*
 * Pairs a player id and a character id with that player's card list.
 */
using System.Collections.Generic;

public class Player {

	public int playerId;
	public int characterId;
	public List<PlayCard> playerDeck;

	public void Set (int id, int character, List<PlayCard> deck) {
		playerId = id;
		characterId = character;
		// Keeps the caller's list itself, so changes made through either reference show in both.
		playerDeck = deck;
	}

}
