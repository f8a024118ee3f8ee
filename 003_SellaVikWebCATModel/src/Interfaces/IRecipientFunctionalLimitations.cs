/*
 * Disposable contract that attaches functional limitation types to a recipient, each with a
 * free-text description. Besides reading every row, it returns the list of limitations for one
 * recipient.
 */
using System;
using System.Collections.Generic;

namespace SellaVik.Web.CAT.Model.Interfaces
{
    public interface IRecipientFunctionalLimitations : IDisposable
    {
        IEnumerable<RecipientFunctionalLimitations> GetAllItems();
        void AddRecipientFunctionalLimitation(Guid RefRecipientId, Guid FunctionalLimitationTypeId, string RFSDescription);

        List<RecipientFunctionalLimitations> GetRecipientFunctionalLimitation(Guid RefRecipientId);
        
    }
}
