/*
 * Carries one user's profile as plain properties, each a get and set over its own private field
 * with no checks. The default constructor sets nothing. Until they are assigned, the strings, the
 * images array, locations and showroom_address are null, every flag is false and id is 0.
 */
namespace Obsalin
{
    public class OlxUserData
    {
        public string about
        {
            get
            {
                return this.aboutValue;
            }
            set
            {
                this.aboutValue = value;
            }
        }

        public bool anonymous
        {
            get
            {
                return this.anonymousValue;
            }
            set
            {
                this.anonymousValue = value;
            }
        }

        /// <summary>
        /// has_phone, is_phone_visible and phone are stored separately and never checked against
        /// each other, so a true flag alongside a null phone, or the reverse, can occur.
        /// </summary>
        public bool has_phone
        {
            get
            {
                return this.hasPhone;
            }
            set
            {
                this.hasPhone = value;
            }
        }

        /// <summary>
        /// id is a 32-bit int, so a value above 2147483647 cannot be held here.
        /// </summary>
        public int id
        {
            get
            {
                return this.idValue;
            }
            set
            {
                this.idValue = value;
            }
        }

        /// <summary>
        /// The array may be null as well as empty, so a loop over images needs a null check first.
        /// </summary>
        public OlxUserImages[] images
        {
            get
            {
                return this.imagesValue;
            }
            set
            {
                this.imagesValue = value;
            }
        }

        public bool is_banned
        {
            get
            {
                return this.isBanned;
            }
            set
            {
                this.isBanned = value;
            }
        }

        public bool is_business
        {
            get
            {
                return this.isBusiness;
            }
            set
            {
                this.isBusiness = value;
            }
        }

        public bool is_phone_visible
        {
            get
            {
                return this.isPhoneVisible;
            }
            set
            {
                this.isPhoneVisible = value;
            }
        }

        public string lang
        {
            get
            {
                return this.langValue;
            }
            set
            {
                this.langValue = value;
            }
        }

        /// <summary>
        /// Typed as object, so the stored value keeps whatever runtime type was assigned, and
        /// readers must test or cast it before use.
        /// </summary>
        public object locations
        {
            get
            {
                return this.locationsValue;
            }
            set
            {
                this.locationsValue = value;
            }
        }

        public string name
        {
            get
            {
                return this.nameValue;
            }
            set
            {
                this.nameValue = value;
            }
        }

        public bool name_provided
        {
            get
            {
                return this.nameProvided;
            }
            set
            {
                this.nameProvided = value;
            }
        }

        public string phone
        {
            get
            {
                return this.phoneValue;
            }
            set
            {
                this.phoneValue = value;
            }
        }

        /// <summary>
        /// Holds a reference to a separate object that is null unless assigned, so reading its
        /// members needs a null check.
        /// </summary>
        public OlxShowroomAddress showroom_address
        {
            get
            {
                return this.showroomAddress;
            }
            set
            {
                this.showroomAddress = value;
            }
        }

        /// <summary>
        /// Like lang, this is free text, and no fixed set of values is enforced here.
        /// </summary>
        public string verification_status
        {
            get
            {
                return this.verificationStatus;
            }
            set
            {
                this.verificationStatus = value;
            }
        }

        public OlxUserData()
        {
        }

        private string aboutValue;

        private bool anonymousValue;

        private bool hasPhone;

        private int idValue;

        private OlxUserImages[] imagesValue;

        private bool isBanned;

        private bool isBusiness;

        private bool isPhoneVisible;

        private string langValue;

        private object locationsValue;

        private string nameValue;

        private bool nameProvided;

        private string phoneValue;

        private OlxShowroomAddress showroomAddress;

        private string verificationStatus;
    }
}
