/*
 * Declares an empty factory class with only a parameterless constructor.
 */
using CMUC.Class;
using CMUC.NexusLib;
using CMUCPresence;
using CMUC;
namespace CMUC.Class.Call
{
    public class CallSessionFactory    
    {  
        public CallSessionFactory()          
        {            
        }    
    }
}
