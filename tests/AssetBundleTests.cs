/*
 * Checks that stored numbers cast to asset bundle names and shards and back, with shards counted
 * from zero.
 */
using System;
using Xunit;

namespace Tests;

public class AssetBundleTests
{
    [Fact]
    public void StoredNumbersMapToNamesAndBack()
    {
        Assert.Equal(AssetBundleName.Enemies, (AssetBundleName)300);
        Assert.Equal(20, (int)AssetBundleName.Gear_Weapon_Front);
        Assert.Equal(AssetBundleShard.S1, (AssetBundleShard)0);
        Assert.Equal(19, (int)AssetBundleShard.S20);
    }
}
