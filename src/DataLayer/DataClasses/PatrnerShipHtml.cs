/*
 * Carries one partnership HTML entry: a URL given to the constructor, plus a title, description,
 * time, image URL, active flag and list of URLs, each exposed through a get/set property.
 */
using System.Collections.Generic;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    public class PatrnerShipHtml
    {
        /// <summary>
        /// The constructor does not set this, so UrlList reads null until a caller assigns a list.
        /// </summary>
        private List<string> urllist;
        /// <summary>
        /// The string fields start empty rather than null.
        /// </summary>
        private string hd_url = "";
        private string title = "";
        private string description = "";
        private bool isactive = false;
        private string hd_time = "";
        private string hd_imageurl = "";
        public PatrnerShipHtml(string url)
        {
            hd_url = url;
        }
        public string Hd_Url
        {
            get { return hd_url; }
            set { hd_url = value; }
        }
        public string Title
        {
            get { return title; }
            set { title = value; }
        }
        public string Description
        {
            get { return description; }
            set { description = value; }
        }
        /// <summary>
        /// Wraps the isactive field, which starts false.
        /// </summary>
        public bool IsAction
        {
            get { return isactive; }
            set { isactive = value; }
        }
        public List<string> UrlList
        {
            get { return urllist; }
            set { urllist = value; }
        }

        public string Hd_Time
        {
            get { return hd_time; }
            set { hd_time = value; }
        }

        public string Hd_ImageUrl
        {
            get { return hd_imageurl; }
            set { hd_imageurl = value; }
        }
    }
}
