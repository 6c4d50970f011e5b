/*
 * Looks up the string registered under Key for the current build and returns it as the Value
 * output.
 */
using Microsoft.Build.Framework;
using Microsoft.Build.Utilities;

namespace MSBuild.Caching;

public class CacheGet : Task
{
    [Required]
    public string Key { get; set; } = null!;
    
    [Output]
    public string? Value { get; set; }
    
    public override bool Execute()
    {
        // Value is null when nothing is registered under Key.
        Value = (string?)BuildEngine4.GetRegisteredTaskObject(Key, RegisteredTaskObjectLifetime.Build);
        return true;
    }
}
