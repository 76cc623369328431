/*
 * Holds a settable user group name with a default title.
 */
namespace FentaNex
{
    public class FentaNex
    {
        public string UserGroupName { get; set; } = "Lakeview Developer Meetup";

        /// <summary>
        /// The property initializer already sets the default name.
        /// </summary>
        public FentaNex()
        {            
        }     
    }
}
