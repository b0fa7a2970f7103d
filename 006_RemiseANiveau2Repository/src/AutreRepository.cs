/*
 * Declares an internal repository class whose sole member is an empty parameterless constructor.
 */
namespace RemiseANiveau2.Repository
{
	internal class AutreRepository
	{
		public AutreRepository()
		{
		}
	}
}
