/*
 * Checks that JsonExporter writes an object to a file named for its key under persistentDataPath,
 * reads the same field values back, and deletes the file.
 */
using System.IO;
using Cyvarix.Common;
using UnityEngine;
using Xunit;

public class JsonExporterTests
{
	private class Saved
	{
		public int score;
		public string token;
	}

	[Fact]
	public void ExportedObjectOutlivesInAFileUntilDeleted()
	{
		StandIn.Reset();
		using (GameServerFixture.WithReplies())
		{
			JsonExporter.ExportJsonFile(ExportFileKey.CAMP_MINIGAME_INITIAL, new Saved { score = 120, token = "t-1" });

			Assert.True(File.Exists(Path.Combine(Application.persistentDataPath, "campMinigameInitial.json")));
			var read = JsonExporter.ImportJsonFile<Saved>(ExportFileKey.CAMP_MINIGAME_INITIAL);
			Assert.Equal(120, read.score);
			Assert.Equal("t-1", read.token);

			JsonExporter.DeleteJsonFile(ExportFileKey.CAMP_MINIGAME_INITIAL);
			Assert.False(JsonExporter.ExistsJsonFile(ExportFileKey.CAMP_MINIGAME_INITIAL));
		}
	}
}
