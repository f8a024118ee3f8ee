using System;
using System.Collections.Generic;

namespace SellaVik.Web.CAT.Model.Interfaces
{
    /// <summary>
    /// Functional limitation type catalogue; delete marks the row rather than removing it.
    /// </summary>
    public interface IFunctionalLimitationsTypes : IDisposable
    {
        /// <summary>
        /// Gets all tipes.
        /// </summary>
        IEnumerable<FunctionalLimitationsTypes> GetAllItems();
     
        /// <summary>
        /// Adds the new functional limitation type.
        /// </summary>
        /// <param name="FunctionalStatusType">Type of the functional status.</param>
        Guid AddFunctionalLimitationType(string FunctionalStatusType);
     
        /// <summary>
        /// Updates the FunctionalLimitation type.
        /// </summary>
        /// <param name="TypeId">The type id.</param>
        /// <param name="FunctionalLimitationTypeName">Name of the type.</param>
        void UpdateFunctionalLimitationType(Guid TypeId, string FunctionalLimitationTypeName);
     
        /// <summary>
        /// Deletes the functional limitation type. Actualy Mask the type as deleted
        /// </summary>
        /// <param name="TypeId">The type id.</param>
        void DeleteFunctionalLimitationType(Guid TypeId);
    }
}
