using System;
using System.Collections.Generic;

namespace SellaVik.Web.CAT.Model.Interfaces
{
    public interface ITechnicians:IDisposable
    {
        IEnumerable<Technicians> GetAllItems();
        IEnumerable<Technicians> GetDropDownItems();
        /// <summary>
        /// Adding a technician returns a Guid, but deleting one takes an int id.
        /// </summary>
        Guid AddTechnician(string TechnicianName, string TecnicianLastName);
        void DeleteTechnician(int TechnicianId);
      
    }
}
