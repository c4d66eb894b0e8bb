/*
 * Keeps three XML declaration settings: version "1.0", an empty encoding and standalone true by
 * default. Clone copies all three through their properties into a new instance.
 */
using System.ComponentModel;

namespace ZalleVia.QExport.XML {
	public class XmlOptions : System.ICloneable
	{
		private string _version = "1.0";
		private string _encoding = string.Empty;
		private bool _standAlone = true;

		public XmlOptions() 
		{
			
		}

		public object Clone() 
		{
			XmlOptions ex = new XmlOptions();
			ex.StandAlone = StandAlone;
			ex.Encoding = Encoding;
			ex.Version = Version;
			return ex;
		}
        
        /// <summary>
        /// DefaultValue only tells the designer which value needs no saving and does not set the
        /// field, so each field initializer must stay in step with its attribute, as all three do
        /// now.
        /// </summary>
        [
        DefaultValue("1.0"),
        Description("Displays the current XML version."),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
        ]
		public string Version 
		{
			get 
			{
				return _version;
			}
            set
            {
                // The check only skips a redundant assignment; any other value, null included, is
                // stored.
                if (value != _version)
                {
                    _version = value;
                }
            }
		}

        [
        DefaultValue(""), 
        Description("Allows you to set the encoding of the result document."),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
        ]
		public string Encoding 
		{
			get 
			{
				return _encoding;
			}
            set
            {
                if (value != _encoding)
                {
                    _encoding = value;
                }
            }
		}

        [
        DefaultValue(true),
        Description("If this option is true, then the result document will be standalone."),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
        ]
		public bool StandAlone 
		{
			get 
			{
				return _standAlone;
			}
            set
            {
                if (value != _standAlone)
                {
                    _standAlone = value;
                }
            }
		}
	}

}
