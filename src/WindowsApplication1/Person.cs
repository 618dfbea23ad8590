/*
 * Stores a person's first name, second name and free-text comments as three plain read-write
 * string properties.
 */
using System;

namespace WindowsApplication1 {
    class Person {
        private string firstName;
        private string secondName;
        private string comments;

        public Person(string firstName, string secondName) {

            this.firstName = firstName;
            this.secondName = secondName;
            this.comments = String.Empty;
        }

        /// <summary>
        /// Chains to the two-argument constructor, which first sets comments to an empty string,
        /// and then replaces it with the given value, null included.
        /// </summary>
        public Person(string firstName, string secondName, string comments)
            : this(firstName, secondName) {
            this.comments = comments;
        }

        public string FirstName {
            set { firstName = value; }
            get { return firstName; }
        }

        public string SecondName {
            set { secondName = value; }
            get { return secondName; }
        }

        public string Comments {
            set { comments = value; }
            get { return comments; }
        }
    }
}
