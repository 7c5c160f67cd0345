/*
 * Holds string constants for the event schedule UI: the sprite bundle name, suffixes that are
 * joined to a lowercased element name to form sprite names, fixed sprite names for greyed tiles,
 * and header and description text.
 */
using UnityEngine;

public class EventsConstantData
{
    public const string BUNDLE_NAME = "PersistentEvent";

    /// <summary>
    /// Added after the lowercased element name to make the cake kid sprite name.
    /// </summary>
    public const string CAKE_KID_SUFFIX = "cakekid";
    /// <summary>
    /// Used in place of the element-based name when a tile is greyed.
    /// </summary>
    public const string DEFAULT_CAKE_KID = "firecakekid";

    public const string SCIENTIST_SUFFIX = "scientisteventguy";
    public const string DEFAULT_SCIENTIST = "firescientisteventguy";

    /// <summary>
    /// The tile background is the lowercased element name plus this suffix; GREY_BG replaces it on
    /// greyed tiles.
    /// </summary>
    public const string BG_SUFFIX = "cal";
    public const string GREY_BG = "greycal";

    /// <summary>
    /// Plain display text for headers and descriptions, used as written.
    /// </summary>
    public const string CAKE_KID_HEADER = "Cake Kid Schedule";
    public const string SCIENTIST_HEADER = "Scientist Schedule";

    public const string CAKE_KID_BOTTOM_DESC = "The Cake Kid element schedule repeats every Monday-Friday. Saturday and Sunday are revealed when the event goes live.";
    public const string SCIENTIST_BOTTOM_DESC = "The Scientist event schedule repeats every Monday-Friday. Saturday and Sunday are revealed when the event goes live.";

    public const string CAKE_KID_BOTTOM_HEADER = "HOW CAKE KID EVENTS WORK";
    public const string SCIENTIST_BOTTOM_HEADER = "HOW SCIENTIST EVENTS WORK";

    public const string SCIENTIST_EVENT_DESCRIPTION = "Scientists let you take your Toon to the next level. Combine 1 Max Level Toon with the same Toon (any level); add a Scientist of the same element and a dash of Oil into the Evo Chamber and see what emerges!";
    public const string CAKE_KID_EVENT_DESCRIPTION = "Cake Kids give you the ultimate boost for enhancing characters. Their experience when sacrificed is unmatched by standard Skinny Toon™.";
}
