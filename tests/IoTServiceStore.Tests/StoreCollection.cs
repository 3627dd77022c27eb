namespace IoTServiceStore.Tests;

/// <summary>The test classes that share one <see cref="StoreFixture"/>.</summary>
[CollectionDefinition("store")]
public sealed class StoreCollection : ICollectionFixture<StoreFixture>
{
}
