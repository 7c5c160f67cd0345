/// <summary>Enemy skill that drops cake gems on the board.</summary>
public class PZSkillCakeDrop : PZSkillController {
}
