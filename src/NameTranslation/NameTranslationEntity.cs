/*
 * An entity with only an integer Id, which EF Core takes as its key by convention.
 */
namespace Melteria.NameTranslator.NameTranslation
{
    public class NameTranslationEntity
    {
        public int Id { get; set; }
    }
}
