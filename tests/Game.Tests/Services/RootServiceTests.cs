using Cyvarix.Common;
using Cyvarix.Models.Data;
using Cyvarix.Service;
using Xunit;

/// <summary>
/// The master data: loaded by the client-data call into MasterDataManager and looked up there.
/// </summary>
public class RootServiceTests : ServiceTest
{
	[Fact]
	public void ClientDataFillsTheMasterDataLookUps()
	{
		Start();
		bool loaded = false;

		RootServiceGenerated.New().ClientDataJson(() => loaded = true);
		Wait(() => loaded);

		Assert.Equal(1, MasterDataManager.benchPosition.id);
		Assert.Equal("GK", MasterDataManager.GetPosition(2).shortName);
		Assert.Null(MasterDataManager.GetPosition(99));
		Assert.Equal(new[] { 10, 11 }, MasterDataManager.GetFieldFormationPositions(1).ConvertAll(p => p.id));
		Assert.Empty(Sent("GET", "root/client_data_json"));
	}
}
