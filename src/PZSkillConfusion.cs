/// <summary>Skill that confuses the opponent.</summary>
public class PZSkillConfusion : PZSkillController {
}
