using ALVITIA.Ident.Native.Verification.Contracts.Agreements;

using System;
using System.Collections.Generic;

namespace ALVITIA.Ident.Native.Verification.Formatters
{
    /// <summary>
    /// Swaps each "{n}" marker in the agreement text for an anchor built from the n-th link once
    /// links are sorted by DisplayOrder.
    /// </summary>
    static class DeltaPageAgreementsFormatter
    {
        // Returns the agreements string with hyperlinks embedded into it, else returns original agreementText string untouched
        internal static String BuildAgreementsText(String baseUriAppSpecific, String agreementText, List<LinkIdentifier> linkIdentifiers)
        {
            // Sort the linkIdentifiers list on DisplayOrder
            linkIdentifiers.Sort(delegate (LinkIdentifier l1, LinkIdentifier l2)
            {
                // List.Sort is unstable, so links with equal DisplayOrder can end up in any order,
                // which changes what each index points to.
                return l1.DisplayOrder.CompareTo(l2.DisplayOrder);
            });

            // We don't anticipate thatthe LinkIdentifiers would be empty given that this is DeltaPage specific.
            if (linkIdentifiers.Count == 0)
            {
                return agreementText;
            }

            // Splitting on both braces puts the marker contents at odd positions, e.g. "Read {0}
            // now" gives ["Read ","0"," now"].
            String[] agreementsTextSplit = agreementText.Split(new string[] { "{", "}" }, StringSplitOptions.None);

            String agreementsTextHTML = "";

            foreach (String agreementsSegment in agreementsTextSplit)
            {
                int htmlVarsIndex;

                // The first and last elements of the Segmented Array may potentially return an empty string. Ideally we wouldn't need to do this check but 
                // it has been known to fail in the past so keeping this here covers future issues as it is very inexpensive to do an int.TryParse
                bool IsIndexInt = int.TryParse(agreementsSegment, out htmlVarsIndex);

                // Any segment that parses as an integer is treated as a marker, including a bare
                // number that never had braces, such as "5" in "Age 5".
                if (IsIndexInt)
                {
                    // Replace the Index with the HTML from AgreementsText ServerField
                    if (htmlVarsIndex >= 0 && htmlVarsIndex < linkIdentifiers.Count)
                    {
                        // Only the "RelativeUrl" type gets the app base URI in front; every other
                        // type is used as given.
                        String linkUrl = (linkIdentifiers[htmlVarsIndex].Type == "RelativeUrl" ? baseUriAppSpecific : "") + linkIdentifiers[htmlVarsIndex].Location;
                        agreementsTextHTML += "<a href=\"" + linkUrl + "\">" + linkIdentifiers[htmlVarsIndex].DisplayText + "</a>";
                    }
                }
                else
                {
                    agreementsTextHTML += agreementsSegment;
                }
            }
            return agreementsTextHTML;
        }
    }
}
