/*
 * Declares a disposable contract to list technicians, add one by first and last name, getting a
 * Guid back, and delete one by Guid.
 */
using System;
using System.Collections.Generic;

namespace SellaVik.Web.CAT.Model.Interfaces
{
    public interface ITechnicians:IDisposable
    {
        IEnumerable<Technicians> GetAllItems();
        IEnumerable<Technicians> GetDropDownItems();
        Guid AddTechnician(string TechnicianName, string TecnicianLastName);
        void DeleteTechnician(Guid TechnicianId);
      
    }
}
