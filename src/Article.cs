/*
 * Holds one article record as plain get/set properties over private backing fields, with no
 * validation; the Serializable mark lets runtime serializers persist it.
 */
using System;

namespace Model
{
    /// <summary>
    /// Field-based serializers write the private fields in the Model region, so renaming them
    /// changes the serialized form.
    /// </summary>
    [Serializable]
    public class Article
    {
        /// <summary>
        /// Leaves Id at 0, the strings null, and Time and Hits without a value until callers assign
        /// them.
        /// </summary>
        public Article() { }

        public int Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }
        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                _title = value;
            }
        }
        public string Con
        {
            get
            {
                return _con;
            }
            set
            {
                _con = value;
            }
        }
        public string Source
        {
            get
            {
                return _source;
            }
            set
            {
                _source = value;
            }
        }
        /// <summary>
        /// Nullable, so an unset time reads as null rather than DateTime.MinValue.
        /// </summary>
        public Nullable<DateTime> Time
        {
            get
            {
                return _time;
            }
            set
            {
                _time = value;
            }
        }
        /// <summary>
        /// Null until assigned; Hits++ on a null value stays null instead of becoming 1.
        /// </summary>
        public Nullable<int> Hits
        {
            get
            {
                return _hits;
            }
            set
            {
                _hits = value;
            }
        }

        #region Model

        private int _id;
        private string _title;
        private string _con;
        private string _source;
        private Nullable<DateTime> _time;
        private Nullable<int> _hits;

        #endregion
    }
}
