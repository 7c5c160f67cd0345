/// <summary>PZSkillController.SKillOwnerType under its short name, for code outside the skill classes.</summary>
public static class SKillOwnerType {
	public const PZSkillController.SKillOwnerType PLAYER = PZSkillController.SKillOwnerType.PLAYER;
	public const PZSkillController.SKillOwnerType ENEMY = PZSkillController.SKillOwnerType.ENEMY;
}
