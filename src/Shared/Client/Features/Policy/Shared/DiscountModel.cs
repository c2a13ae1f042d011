/*
 * Wraps a policy discount as a bindable client model with its code, description and removed flag,
 * each setter routed through SetProperty so changes reach bindings. The static FromBusinessEntity
 * copies DiscountCode and DiscountDescription from the business entity.
 */
using SyleVel.LorsaRio.Models.BusinessEntity.Policy;
using SyleVel.LorsaRio.Shared.Client.Core.ComponentModel;
using SyleVel.LorsaRio.Shared.Client.Models;

namespace SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared
{
    public class DiscountModel : BindableObject, IFromBusinessEntity<Discount, DiscountModel>
    {
        #region Fields
        private string _code;
        private string _description;
        private bool _isRemoved;
        #endregion

        #region Properties
        public string Code { get => _code; set => SetProperty(ref _code, value); }
        public string Description { get => _description; set => SetProperty(ref _description, value); }
        public bool IsRemoved { get => _isRemoved; set => SetProperty(ref _isRemoved, value); }
        #endregion

        #region Methods
        /// <summary>
        /// IsRemoved is read through a null-conditional access and falls back to false when that
        /// yields no value.
        /// </summary>
        public static DiscountModel FromBusinessEntity(Discount entity) => new DiscountModel
        {
            Code = entity.DiscountCode,
            Description = entity.DiscountDescription,
            IsRemoved = entity?.IsRemoved ?? false
        };
        #endregion
    }
}
