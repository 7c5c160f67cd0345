using UnityEngine;
using Welnoren;
using Xunit;

public class SecuredLocalStorageTests : EngineTest
{
    [Fact]
    public void AValueReadsBackAfterARestartAndAnOlderCopyPutBackFailsValidation()
    {
        var storage = new ROTSecuredLocalStorage();
        storage.SetString(LocalStorageKeys.PlayerObjectKey, "level 3");
        string savedBeforeHash = PlayerPrefs.GetString(JSONLocalStorage.STORAGE_KEY);
        storage.SaveWithHash();
        Assert.DoesNotContain(LocalStorageKeys.PlayerObjectKey, PlayerPrefs.GetString(JSONLocalStorage.STORAGE_KEY));

        EngineHost.Reset();   // the app starts again: PlayerPrefs are read back from their file
        var reopened = new ROTSecuredLocalStorage();
        Assert.Equal("level 3", reopened.GetString(LocalStorageKeys.PlayerObjectKey));
        Assert.True(reopened.ValidateStorage());

        // Behind the storage's back, the copy saved before the hash is put back.
        PlayerPrefs.SetString(JSONLocalStorage.STORAGE_KEY, savedBeforeHash);
        Assert.False(new ROTSecuredLocalStorage().ValidateStorage());
    }
}
