/*
 * Checks that a new SaveState defaults mouseSensitivity to 1.5 and that every set field survives
 * an XmlSerializer round trip.
 */
using System.IO;
using System.Xml.Serialization;
using Xunit;

public class SaveStateTests {

	[Fact]
	public void ASaveStateKeepsItsValuesThroughXml(){
		Assert.Equal(1.5f, new SaveState().mouseSensitivity);
		SaveState state = new SaveState { gold = 120, weaponOwned = 3, currentWeapon = 2, currentMap = 1, levelUnlocked = 5, currentLevel = 4, mouseSensitivity = 2.5f };
		XmlSerializer serializer = new XmlSerializer(typeof(SaveState));
		StringWriter writer = new StringWriter();
		serializer.Serialize(writer, state);
		SaveState read = (SaveState)serializer.Deserialize(new StringReader(writer.ToString()));
		// Equivalent compares members by value, since the read copy is a separate object.
		Assert.Equivalent(state, read);
	}
}
