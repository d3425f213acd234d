/// <summary>
/// Twenty shard labels, S1 to S20, with implicit values 0 to 19, so S1 is the default.
/// </summary>
public enum AssetBundleShard
{
    S1,
    S2,
    S3,
    S4,
    S5,
    S6,
    S7,
    S8,
    S9,
    S10,
    S11,
    S12,
    S13,
    S14,
    S15,
    S16,
    S17,
    S18,
    S19,
    S20
}
