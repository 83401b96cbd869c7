namespace bribeTix
{
    /// <summary>
    /// The material of the part open in JalnoVia. The feeds and speeds question is built from the
    /// material, alloy and hardness typed on the tool form, so nothing is read from the part yet.
    /// </summary>
    public class JalnoViaPartMaterial
    {
    }
}
