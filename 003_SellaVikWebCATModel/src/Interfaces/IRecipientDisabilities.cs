/*
 * Disposable contract linking recipients to disability types: read all links, add one, get a link
 * by recipient id, and test a pair with HasDisability, which returns the link entity rather than a
 * bool.
 */
using System;
using System.Collections.Generic;

namespace SellaVik.Web.CAT.Model.Interfaces
{
    public interface IRecipientDisabilities : IDisposable
    {
        IEnumerable<RecipientDisabilities> GetAllItems();
        void AddRecipientDisability(Guid DisabilityTypeId, Guid RefRcipientId);
        RecipientDisabilities GetRecipientDisability(Guid RefRecipientId);
        RecipientDisabilities HasDisability(Guid refRecipientId, Guid DisabilityTypeId);
        
    }
}
