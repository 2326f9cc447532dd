/*
 * Exposes text fields of a native Android base-info record as managed strings. The record is
 * reached through a raw pointer set from outside, and the wrapper neither allocates nor frees it.
 * Each getter copies the pointer to a local and returns an empty string when it is null. Otherwise
 * it builds a new string from the field up to its terminator, so every read reflects the record's
 * current contents.
 */
namespace DeviceService
{
    public class DeviceInfoWrapper
    {
        private unsafe __AndBaseInfo* m_androidBaseInfo;

        public unsafe string Manufacture
        {
            get
            {
                var deviceInfo = m_androidBaseInfo;
                if (deviceInfo != null)
                {
                    return new string(deviceInfo->m_szManufacturer);
                }
                return "";
            }
            
        }
       public unsafe string ProductModel 
        {
            get
            {
                var deviceInfo = m_androidBaseInfo;
                if (deviceInfo != null)
                {
                    return new string(deviceInfo->m_szModel);
                }
                return "";
            }
        }
       public unsafe string SysVersion
       {
           get
           {
               var deviceInfo = m_androidBaseInfo;
               if (deviceInfo != null)
               {
                   return new string(deviceInfo->m_szRelease);
               }
               return "";
           }
       }

       public unsafe string SerialNumber
       {
           get
           {
               var deviceInfo = m_androidBaseInfo;
               if (deviceInfo != null)
               {
                   return new string(deviceInfo->m_szGUID);
               }
               return "";
           }
       }
        
       /// <summary>
       /// Assigning replaces the pointer only; the previous record is left untouched and its
       /// lifetime stays with whoever owns it.
       /// </summary>
       public unsafe __AndBaseInfo* AndroidBaseInfo
       {
          get
          { 
              return m_androidBaseInfo;
          }
          set
          {
              m_androidBaseInfo = value;
          }
       }
       
       /// <summary>
       /// Starts with a null pointer, so every string property returns empty until AndroidBaseInfo
       /// is set.
       /// </summary>
       public DeviceInfoWrapper()
        {

        }
    }
}
