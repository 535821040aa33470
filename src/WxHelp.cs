/*
 * One captured exchange of the page: the request's address and body and the response body.
 */
namespace LanteNix
{
    public class WxHelp
    {
        public string Url { get; set; }

        public string Request { get; set; }

        public string Body { get; set; }
    }
}
