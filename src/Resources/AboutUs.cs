/*
 * Holds an empty class that has only a parameterless constructor and no members.
 */
using System.Management;
using System.Windows.Forms;


namespace RV2000.Resources
{
    class AboutUs
    {
        public AboutUs()
        {
           
        }      


  
    }
}
