/*
 * Looks up the video URL for a group, problem and intervention triple. The first time a group is
 * asked for, its whole list is fetched from a web API and cached in memory.
 * GetInterventionVideoUrl loads the group, builds a colon-joined key and reads the cache, and the
 * shared VideoManager instance holds that cache for the process. The API base address comes from
 * the ApiBaseUrl app setting, with a built-in default when the setting is blank.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.IO;

namespace PeldaRix.BLL.Library
{
    using System.Configuration;

    using Newtonsoft.Json;

    public class Video
    {
        #region Members

        /// <summary>
        /// Maps keys such as "3:12:4" (group 3, problem 12, intervention 4) to URLs; only
        /// RetrieveInterventionVideoUrls fills it.
        /// </summary>
        Dictionary<string, string> interventionVideoUrlCache = new Dictionary<string, string>();
        
        List<short> groupIdsRetrieved = new List<short>();     // contains the group ids already retrieved. 

        #endregion


        #region Singleton

        public static Video VideoManager = new Video();

        #endregion



        #region Public

        public string GetInterventionVideoUrl(short groupId, short problemNumber, short interventionNumber)
        {
            this.RetrieveInterventionVideoUrls(groupId);

            string key = this.GetKey(groupId, problemNumber, interventionNumber);

            if (this.interventionVideoUrlCache.ContainsKey(key))
            {
                return this.interventionVideoUrlCache[key];
            }

            // Empty string, not null, when the group's list holds no entry for the key.
            return string.Empty;
        } 

        #endregion

        #region Private

        private void RetrieveInterventionVideoUrls(short groupId)
        {
            if (!this.groupIdsRetrieved.Contains(groupId))
            {
                string json = this.RetrieveInterventionVideoJson(groupId);
                var urls = JsonConvert.DeserializeObject<InterventionUrl[]>(json);

                foreach (var url in urls)
                {
                    string key = this.GetKey(url.GroupId, url.ProblemNumber, url.InterventionNumber);

                    // Duplicate keys in the response keep the first URL seen.
                    if (!this.interventionVideoUrlCache.ContainsKey(key))
                    {
                        this.interventionVideoUrlCache.Add(key, url.Url);
                    }
                }

                // The group is marked even when the request failed and the list came back empty,
                // so later calls for that group don't request it again.
                this.groupIdsRetrieved.Add(groupId);
            }
        }

        private string GetKey(short groupId, short problemNumber, short interventionNumber)
        {
            return string.Format("{0}:{1}:{2}", groupId, problemNumber, interventionNumber);
        }

        private string GetApiUrlBase()
        {
            string baseUrl = "http://registration.prinolor.com"; // default url

            string configuredUrl = ConfigurationManager.AppSettings["ApiBaseUrl"];

            if (!string.IsNullOrWhiteSpace(configuredUrl))
            {
                baseUrl = configuredUrl;
            }
            return baseUrl;
        }

        private string RetrieveInterventionVideoJson(short groupId)
        {
            string ret = "[]";

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(string.Format("{0}/PeldaRixApi/GetInterventionVideoUrlsByGroupId/{1}", this.GetApiUrlBase(), groupId));
            request.Method = "GET";
            request.ContentType = "text/plain;charset=utf-8";


            // Any request or read failure is swallowed, and the method returns "[]", which
            // deserializes to an empty list.
            try
            {
                using (WebResponse webResponse = request.GetResponse())
                {
                    using (Stream stream = webResponse.GetResponseStream())
                    {
                        StreamReader reader = new StreamReader(stream);
                        ret = reader.ReadToEnd();
                    }
                }
            }
            catch (Exception)
            {
            }

            return ret;

        }


        #endregion


        /// <summary>
        /// Shape of each element of the API's JSON array; properties bind by name during
        /// deserialization.
        /// </summary>
        public class InterventionUrl
        {
            public short GroupId { get; set; }
            public short ProblemNumber { get; set; }
            public short InterventionNumber { get; set; }
            public string Url { get; set; }
        }
    }
}
