/// <summary>Sub-screens of the research screen.</summary>
public enum GoonSubScreenMode {
	SELECT_RESEARCH,
	PICK_RESEARCH,
	DO_RESEARCH,
	DETAILS_RESEARCH
}
