/*
 * Holds an update-check reply: the client version, a force-update marker, a download location and
 * an intro text, all as unvalidated strings backed by private fields.
 */
namespace LanteNix.API
{
    public class User_Update_Data
    {
        string _client_version;
        string _client_force_update;
        string _client_download;
        string _client_intro;

        public string client_version
        {
            get
            {
                return _client_version;
            }
            set
            {
                _client_version = value;
            }
        }

        /// <summary>
        /// Kept as a string, not a bool, so the reader decides which text means a forced update;
        /// this class never interprets it.
        /// </summary>
        public string client_force_update
        {
            get
            {
                return _client_force_update;
            }
            set
            {
                _client_force_update = value;
            }
        }


        public string client_download
        {
            get
            {
                return _client_download;
            }
            set
            {
                _client_download = value;
            }
        }

        public string client_intro
        {
            get
            {
                return _client_intro;
            }
            set
            {
                _client_intro = value;
            }
        }
    }
}
