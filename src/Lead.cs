/*
 * Declares the Lead type with no members; tests and the example pass lists of it to SetData.
 */
namespace LibyaLeadGen2025.Modules
{
    public class Lead
    {
    }
}
