/*
 * Registers Value under Key for the rest of the build, so a later CacheGet can read it.
 */
using Microsoft.Build.Framework;
using Microsoft.Build.Utilities;

namespace MSBuild.Caching;

public class CacheSet : Task
{
    [Required]
    public string Key { get; set; } = null!;

    [Required]
    public string Value { get; set; } = null!;

    public override bool Execute()
    {
        // Early collection is disallowed, so the entry stays until the build ends.
        BuildEngine4.RegisterTaskObject(Key, Value, RegisteredTaskObjectLifetime.Build, allowEarlyCollection: false);
        return true;
    }
}
