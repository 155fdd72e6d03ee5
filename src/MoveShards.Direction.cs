public partial class MoveShards
{
    /// <summary>
    /// Build sets x and y to 0 or 1 and z to -1 or 1 for each shard.
    /// </summary>
    public float x, y, z;
}
