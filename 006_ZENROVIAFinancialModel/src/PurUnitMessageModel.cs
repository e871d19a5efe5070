/*
 * Holds one message sent to or about a purchasing unit: code, unit, content, unit name and a
 * nullable time. Unlike the other models it carries no XmlElement attributes, so XmlSerializer
 * would use the property names themselves as element names.
 */
using System;

namespace ZENROVIA.Financial.Model
{
    ///<summary>
    /// PurUnitMessageModel
    ///</summary> 
    public class PurUnitMessageModel
    {
        #region Model
       
        private string _messageCode;

        public string MessageCode
        {
            get { return _messageCode; }
            set { _messageCode = value; }
        }

        private string _purUnitCode;


        /// <summary>
        /// PurUnitId is the only accessor of the field _purUnitCode; whatever is assigned as the
        /// unit id is what that field holds.
        /// </summary>
        public string PurUnitId
        {
            get { return _purUnitCode; }
            set { _purUnitCode = value; }
        }

        private string _messageContent;

        public string MessageContent
        {
            get { return _messageContent; }
            set { _messageContent = value; }
        }

       
        private string _purUnitName;

       
        public string PurUnitName
        {
            get { return _purUnitName; }
            set { _purUnitName = value; }
        }


        private DateTime? _messageTime = null;

        public DateTime? MessageTime
        {
            get { return _messageTime; }
            set { _messageTime = value; }
        }

        #endregion Model

    }
}
