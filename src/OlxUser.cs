/*
 * Wraps one OlxUserData in the data property, and the empty constructor leaves it null until a
 * caller assigns it.
 */
namespace Obsalin
{
    public class OlxUser
    {
        public OlxUserData data
        {
            get
            {
                return this.userData;
            }
            set
            {
                this.userData = value;
            }
        }

        public OlxUser()
        {
        }

        private OlxUserData userData;
    }
}
