/*
 * Holds a patch note's title and body, both defaulting to empty.
 */
namespace EvolutionLauncher;

/// <summary>Player-facing patch note.</summary>
public sealed class PatchNote
{
    public string Title { get; set; } = "";
    public string Body { get; set; } = "";
}
