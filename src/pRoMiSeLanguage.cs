/*
 * Looks up localized text in an XML file. Each Text element anywhere in the document is kept only
 * when its LangID equals the language, and when its ScreenID, GroupID and ItemID pass Matches. The
 * element's inner text is then added to the result in document order.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace pRoMiSeLanguage
{
    public class Language_Data
    {
        public String Lang;
    }

    public class pRoMiSeLanguage
    {
        // -1 matches any id.
        public static List<Language_Data> ListLangInfo(int screenID, int groupID, int itemID, int langID, String xmlPath)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(xmlPath);
            List<Language_Data> list = new List<Language_Data>();
            foreach (XmlElement text in doc.GetElementsByTagName("Text"))
            {
                // LangID has no wildcard, so a language of -1 matches only an attribute literally
                // equal to "-1".
                if (text.GetAttribute("LangID") == langID.ToString() && Matches(text, "ScreenID", screenID)
                    && Matches(text, "GroupID", groupID) && Matches(text, "ItemID", itemID))
                {
                    Language_Data data = new Language_Data();
                    data.Lang = text.InnerText;
                    list.Add(data);
                }
            }
            return list;
        }

        static bool Matches(XmlElement text, String name, int id)
        {
            // An element that lacks the attribute matches only when id is -1, because no integer
            // string equals a missing attribute's value.
            return id == -1 || text.GetAttribute(name) == id.ToString();
        }
    }
}
