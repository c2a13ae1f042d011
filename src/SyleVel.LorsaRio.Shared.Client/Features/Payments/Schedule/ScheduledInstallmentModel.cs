/*
 * A bindable client form of one scheduled installment. Every setter goes through SetProperty from
 * BindableObject. FromBusinessEntity is the mapping from the API's ScheduledInfo: it renames the
 * entity's fields and turns missing amounts into zero.
 */
using SyleVel.LorsaRio.Models.BusinessEntity.Payments;
using SyleVel.LorsaRio.Shared.Client.Core.ComponentModel;
using SyleVel.LorsaRio.Shared.Client.Models;

namespace SyleVel.LorsaRio.Shared.Client.Features.Payments.Schedule;

public class ScheduledInstallmentModel : BindableObject, IFromBusinessEntity<ScheduledInfo, ScheduledInstallmentModel>
{
    /// <summary>
    /// This field is declared non-null but starts as null, and FromBusinessEntity assigns it from
    /// PremInvDesc.
    /// </summary>
    private string _description = null!;
    private bool _isDownPayment;
    private DateTime _billDate;
    private DateTime _invoiceDate;
    private decimal _invoiceAmount;
    private decimal _premiumAmount;
    private decimal _feeAmount;
    private decimal _taxAmount;

    public string Description { get => _description; set => SetProperty(ref _description, value); }
    public bool IsDownPayment { get => _isDownPayment; set => SetProperty(ref _isDownPayment, value); }
    public DateTime BillDate { get => _billDate; set => SetProperty(ref _billDate, value); }
    public DateTime InvoiceDate { get => _invoiceDate; set => SetProperty(ref _invoiceDate, value); }
    public decimal InvoiceAmount { get => _invoiceAmount; set => SetProperty(ref _invoiceAmount, value); }
    public decimal PremiumAmount { get => _premiumAmount; set => SetProperty(ref _premiumAmount, value); }
    public decimal FeeAmount { get => _feeAmount; set => SetProperty(ref _feeAmount, value); }
    public decimal TaxAmount { get => _taxAmount; set => SetProperty(ref _taxAmount, value); }

    /// <summary>
    /// Nullable amounts become 0M, and the view model's filters act on that. An entry missing both
    /// its invoice and fee amounts gets 0 for each, so it fails both the InvoiceAmount &gt; 0 test
    /// and the FeeAmount != InvoiceAmount test. It is hidden unless credits and fees are both
    /// shown.
    /// </summary>
    public static ScheduledInstallmentModel FromBusinessEntity(ScheduledInfo entity)
    {
        return new ScheduledInstallmentModel()
        {
            Description = entity.PremInvDesc,
            IsDownPayment = entity.Downpayment,
            BillDate = entity.BillDate,
            InvoiceDate = entity.PremInvDate,
            InvoiceAmount = entity.PremInvAmt.GetValueOrDefault(),
            PremiumAmount = entity.PremAmt.GetValueOrDefault(),
            FeeAmount = entity.FeeAmt.GetValueOrDefault(),
            TaxAmount = entity.TaxAmt.GetValueOrDefault()
        };
    }
}
