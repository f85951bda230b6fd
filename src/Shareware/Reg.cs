using System;
using Microsoft.Win32;

namespace pridaLia.Duplicate_Eliminator.Shareware
{
    /// <summary>
    /// Stores and reads string values under Software\DupElim.
    /// </summary>
    public class Reg
    {
        /// <summary>
        /// Writes the given value with the given key to the windows registry.
        /// </summary>
        /// <param name="value"> The value to write. </param>
        /// <param name="key"> The name of the registry value. </param>
        public static void WriteToRegistry(String value, String key)
        {
            
            //CurrentUser gets the user that's logged in, LocalMachine gets regs from HKEY_Local_Machine
            RegistryKey rkey = Registry.CurrentUser;

            try
            {
                // CreateSubKey opens the key or creates it; rkey now refers to the subkey, so the
                // finally block closes that subkey rather than the root.
                rkey = rkey.CreateSubKey("Software\\DupElim");

                // Writing the value will automatically create it if it doesn't exist yet
                rkey.SetValue(key, value);
            }
            catch (Exception e)
            {
                LogFile.Write("Exception caught trying to write to the registry- {0}", e.ToString());
            }
            finally
            {
                //Cleanup Registry
                rkey.Close();
            }
        }

        /// <summary>
        /// Will retrieve the value associated with the given key from the windows registry.
        /// </summary>
        /// <param name="key"> The name of the registry value. </param>
        /// <returns> The stored value, or "nonreg" if none is found. </returns>
        public static String ReadFromRegistry(String key)
        {
            String value = null;  //Variable to store the retrieved value
            // Values under HKEY_LOCAL_MACHINE take precedence; HKEY_CURRENT_USER is read only when
            // the machine value is missing, empty, "nonreg" or unreadable.
            RegistryKey Lrkey = Registry.LocalMachine;  //CurrentUser gets the user that's logged in, LocalMachine gets regs from HKEY_Local_Machine
            RegistryKey rkey = Registry.CurrentUser;    //CurrentUser gets the user that's logged in, LocalMachine gets regs from HKEY_Local_Machine
            
            bool localRead = false;
            try
            {
                // Opening this key with write access can fail without administrator rights; that
                // failure is ignored and the current-user key is tried.
                Lrkey = Lrkey.CreateSubKey("Software\\DupElim"); 
                // "nonreg" is the sentinel for no value, so a stored value equal to "nonreg"
                // cannot be told apart from a missing one.
                value = Lrkey.GetValue(key, "nonreg").ToString(); //Get the key value, set default value to 'nonreg' if none are found.
                localRead = true;

                //Convert an empty value to 'nonreg'
                if (value == "")
                    value = "nonreg";
            }
            catch (Exception)
            {
            }
            finally
            {
                //Cleanup the registry
                Lrkey.Close();
            }

            //Only do this if we successfully read the local machine key and we did not get a "nonreg" value
            if(localRead && String.Compare(value,"nonreg")!=0)
                    return value;

            try
            {
                rkey = rkey.CreateSubKey("Software\\DupElim"); 
                value = rkey.GetValue(key, "nonreg").ToString(); //Get the key value, set default value to 'nonreg' if none are found.

                //Convert an empty value to 'nonreg'
                if (value == "")
                    value = "nonreg";    
            }
            catch (Exception e)
            {
                LogFile.Write("Exception caught trying to read from the registry- {0}", e.Message);
                // On any read failure callers receive the sentinel, never null.
                value = "nonreg";
            }
            finally
            {
                //Cleanup the registry
                rkey.Close();
            }

            return value;
        }
    }
}
