/*
 * Holds a build number string as a public static field.
 */
namespace EvteTo{
        public class Constants {
           public static string BuildNumber = "18881";
    	 }		
 }
