/*
 * Holds one mail message's details as a mutable record: the constructor takes a message number,
 * starts every text field as an empty string, and marks the message as checked for saving.
 */
using System;
using System.Web;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Security.Cryptography;
//加載 using System.Web

namespace talrovel
{
     public class MailBox
     {
        bool      saveCheck;
        int       msgNo;
        string    md5;
        string    id;
        string    from;
        string    subject;
        string    date;
        string    msgLink;
        string    content;

        public MailBox(int msgNumber)
        {
          // Defaults to true, so a newly built message reads as checked until a caller sets
          // SaveChecked to false.
          saveCheck =true;
          msgNo     =msgNumber;
          // With empty strings here, readers of these properties get "" rather than null until a
          // value is assigned.
          md5       =String.Empty;
          id        =String.Empty;
          from      =String.Empty;
          subject   =String.Empty;
          date      =String.Empty;
          msgLink   =String.Empty;
          content   =String.Empty;
        }
        public bool SaveChecked
        {
          get {return  saveCheck; }  
          set  {saveCheck=value;   }
        }
        /// <summary>
        /// The setter lets callers change the number given to the constructor later.
        /// </summary>
        public int MessageNo
        {
          get {return msgNo;  }
          set  {msgNo=value;  }
        }

        /// <summary>
        /// Stores whatever string the caller assigns; nothing in this class computes a hash.
        /// </summary>
        public string md5data
        {
          get {return md5; }
          set  {md5=value; }
        }

        public string UserID
        {
          get {return id; }
          set  {id=value; }
        }

        public string messageFrom
        {
          get {return  from; }  
          set  {from=value;  }
        }
        public string messageSubject
        {
          get {return  subject; }  
          set  {subject=value;  }
        }
        public string messageDate
        {
          get {return  date; }  
          set  {date=value;  }
        }
        public string messageLink
        {
          get {return  msgLink; }  
          set  {msgLink=value;  }
        }
        public string messageContent
        {
          get {return content;  }
          set  {content=value;  }
        }
     } 
}
