/*
 * Declares an entity type that has no members.
 */
namespace LiveSearchDemo.Entities
{
    public class Project
    {
    }
}
