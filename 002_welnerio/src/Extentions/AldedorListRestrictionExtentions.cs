/*
 * Normalizes an AldedorListRestriction in place: null lists become empty lists, and each process
 * index part and each filter condition's field name and value go through Utils.Misc.Normalize.
 */
using enolasoapclient.AldedorSvc;
using System;
using System.Collections.Generic;

namespace welnerio.Extentions
{
    public static class AldedorListRestrictionExtentions
    {
        #region AldedorListRestriction
        /// <summary>
        /// Mutates and returns the same instance, so calls can chain; a null Elr throws
        /// NullReferenceException at the first property access.
        /// </summary>
        public static AldedorListRestriction Normalize(this AldedorListRestriction Elr)
        {
            if(Elr.ProcessIndexParts == null)
            {
                Elr.ProcessIndexParts = new List<string>();
            }
            // An index loop is used because setting elements of a List inside a foreach over it
            // would invalidate the enumerator.
            for (int i = 0; i < Elr.ProcessIndexParts.Count; i++)
            {
                Elr.ProcessIndexParts[i] = Utils.Misc.Normalize(Elr.ProcessIndexParts[i]);
            }

            if(Elr.FilterConditions == null)
            {
                Elr.FilterConditions = new List<AldedorListRestrictionFilterCondition>();
            }
            // A foreach is enough here because only properties of each condition change, not the
            // list.
            foreach(AldedorListRestrictionFilterCondition ef in Elr.FilterConditions)
            {
                ef.FieldName = Utils.Misc.Normalize(ef.FieldName);
                ef.FieldValue = Utils.Misc.Normalize(ef.FieldValue);
            }
            return Elr;
        }
        #endregion
    }
}
