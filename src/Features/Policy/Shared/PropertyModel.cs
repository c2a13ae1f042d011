/*
 * Represents one insured property of a household policy as a bindable client model built from the
 * PropertyInfo business entity. Most properties keep a private backing field and assign it through
 * SetProperty from the BindableObject base, while LiabilityOnly, UmbrellaOnly and IsRemoved are
 * plain auto-properties that skip it. FromBusinessEntity is the only construction path shown: it
 * copies scalar fields directly, delegates the address and each coverage to their own
 * FromBusinessEntity methods, and keeps only coverages not marked removed.
 */
using SyleVel.LorsaRio.Models.BusinessEntity.Household;
using SyleVel.LorsaRio.Shared.Client.Core.ComponentModel;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Coverages;
using SyleVel.LorsaRio.Shared.Client.Models;

namespace SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared
{
    public class PropertyModel : BindableObject, IFromBusinessEntity<SyleVel.LorsaRio.Models.BusinessEntity.Household.Policy.PropertyInfo, PropertyModel>
    {
        /// <summary>
        /// Each backing field below is written only through SetProperty in its property setter, so
        /// code outside the class should set the property rather than the field.
        /// </summary>
        private int _id;
        private string _type;
        private string _structureForm;
        private decimal? _allPerilsDeductible;
        private decimal? _cost;
        private decimal? _premium;
        private decimal? _namedStormDeductible;
        private string _minimumHurricane;
        private decimal? _hurricaneDeductible;
        private decimal? _windOrHailDeductible;
        private AddressModel _address;
        private List<CoverageModel> _coverages;

        public int Id
        {
            get => _id;
            set => SetProperty(ref _id, value);
        }

        public string Type
        {
            get => _type;
            set => SetProperty(ref _type, value);
        }

        public string StructureForm
        {
            get => _structureForm;
            set => SetProperty(ref _structureForm, value);
        }

        public decimal? AllPerilsDeductible
        {
            get => _allPerilsDeductible;
            set => SetProperty(ref _allPerilsDeductible, value);
        }

        public decimal? Cost
        {
            get => _cost;
            set => SetProperty(ref _cost, value);
        }

        public decimal? Premium
        {
            get => _premium;
            set => SetProperty(ref _premium, value);
        }

        public decimal? HurricaneDeductible
        {
            get
            {
                return _hurricaneDeductible;
            }
            set
            {
                SetProperty(ref _hurricaneDeductible, value);
            }
        }

        public string MinimumHurricane
        {
            get
            {
                return _minimumHurricane;
            }
            set
            {
                SetProperty(ref _minimumHurricane, value);
            }
        }

        public decimal? NamedStormDeductible
        {
            get
            {
                return _namedStormDeductible;
            }
            set
            {
                SetProperty(ref _namedStormDeductible, value);
            }
        }

        public decimal? WindOrHailDeductible
        {
            get => _windOrHailDeductible;
            set => SetProperty(ref _windOrHailDeductible, value);
        }

        public AddressModel Address
        {
            get => _address;
            set => SetProperty(ref _address, value);
        }

        /// <summary>
        /// Only replacing the whole list goes through SetProperty; adding to or removing from the
        /// existing list never calls this setter.
        /// </summary>
        public List<CoverageModel> Coverages
        {
            get => _coverages;
            set => SetProperty(ref _coverages, value);
        }
        /// <summary>
        /// These three flags are auto-properties, so assigning them does not pass through
        /// SetProperty like the fields above.
        /// </summary>
        public bool LiabilityOnly { get; set; }
        public bool UmbrellaOnly { get; set; }
        public bool IsRemoved { get; set; }

        /// <summary>
        /// The entity and its Coverages must be non-null, because Address, Coverages.Select and the
        /// other members are read from it directly.
        /// </summary>
        public static PropertyModel FromBusinessEntity(SyleVel.LorsaRio.Models.BusinessEntity.Household.Policy.PropertyInfo entity)
        {
            // Object initializer assignments run through each setter in the order listed, after
            // the parameterless constructor.
            var Model = new PropertyModel()
            {
                Address = AddressModel.FromBusinessEntity(entity.Address),
                Id = entity.Id,
                Type = entity.Type,
                StructureForm = entity.StrutureForm,
                AllPerilsDeductible = entity.AllPerilsDeductible,
                Cost = entity.Cost,
                Coverages = entity.Coverages.Select(c => CoverageModel.FromBusinessEntity(c)).Where(p => p.IsRemoved == false).ToList(),
                Premium = entity.Premium,
                WindOrHailDeductible = entity.WindstormOrHailDeductible,
                LiabilityOnly = entity.LiabilityOnly,
                UmbrellaOnly = entity.UmbrellaOnly,
                HurricaneDeductible = entity.HurricaneDeductible,
                MinimumHurricane = entity.MinimumHurricane,
                NamedStormDeductible = entity.NamedStormDeductible,
                IsRemoved = entity?.IsRemoved ?? default
            };
            return Model;
        }
    }
}
