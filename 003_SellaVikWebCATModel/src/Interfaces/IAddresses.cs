/*
 * Disposable contract for address data: read all, fetch or add by Guid (add returns the new id),
 * and list the addresses tied to a recipient.
 */
using System;
using System.Collections.Generic;
using WebMatrix.WebData;

namespace SellaVik.Web.CAT.Model.Interfaces
{
    public interface IAddresses : IDisposable
    {
      IEnumerable<Addresses> GetAllItems();
      Addresses GetAddress(Guid AddressId);
      Guid AddAddress(Addresses address);
      List<Addresses> ListAddresses(Guid RecipientId);
    }
}
