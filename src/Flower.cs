/// <summary>
/// Global_var_launcher.flowers holds these; nothing reads one yet, so the class has no members.
/// </summary>
public class Flower
{
}
