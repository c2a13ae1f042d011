/*
 * Holds a quote's underwriting answers as a bindable client model that validates itself, and
 * converts them to and from the QuoteUnderwritingQuestion business entity. Each setter passes its
 * value to SetProperty from ValidatableObject and calls ValidateProperty only when that returns
 * true, so the attribute rules run field by field as values arrive. FromBusinessEntity builds the
 * model with an object initializer, so every setter, and with it every validation, runs during
 * conversion. ToBusinessEntity copies the same ten values back. The policy start date is kept both
 * as three string parts and as a nullable DateTime.
 */
using SyleVel.LorsaRio.Models.BusinessEntity.Quote;
using SyleVel.LorsaRio.Models.BusinessEntity.Quote.Underwriting;
using SyleVel.LorsaRio.Shared.Client.Core.ComponentModel;
using SyleVel.LorsaRio.Shared.Client.Core.ComponentModel.DataAnnotations;
using SyleVel.LorsaRio.Shared.Client.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace SyleVel.LorsaRio.Shared.Client.Features.Quote.Underwriting;

public class UnderwritingDataModel : ValidatableObject, IFromBusinessEntity<QuoteUnderwritingQuestion, UnderwritingDataModel>, IToBusinessEntity<QuoteUnderwritingQuestion>
{
    /// <summary>
    /// Backing fields are written only through SetProperty in the setters, so each assignment goes
    /// through the change check before any validation runs.
    /// </summary>
    private string policyStartMonth;

    private string policyStartDay;

    private string policyStartYear;

    private string ssn;

    private DateTime? policyDate;

    private IList<UWQuestionDisplay> uWQuestionDisplay;

    private bool? isCurrentlyInsured;

    private string priorLiabilityLimits;

    private string fraudBlackBox;

    private string statedIPAddress;

    /// <summary>
    /// With AllowEmptyStrings set to false, Required rejects null, empty and whitespace-only text,
    /// and MaxLength caps the month at two characters, as in "01".
    /// </summary>
    [MaxLength(2)]
    [Required(AllowEmptyStrings = false, ErrorMessage = "*Month must be from 01 to 12.")]
    public string PolicyStartMonth
    {
        get
        {
            return policyStartMonth;
        }
        set
        {
            if (SetProperty(ref policyStartMonth, value))
            {
                ValidateProperty(value, nameof(PolicyStartMonth));
            }
        }
    }

    [MaxLength(2)]
    [Required(AllowEmptyStrings = false, ErrorMessage = "*Day must be valid day in current selected month.")]
    public string PolicyStartDay
    {
        get
        {
            return policyStartDay;
        }
        set
        {
            if (SetProperty(ref policyStartDay, value))
            {
                ValidateProperty(value, nameof(PolicyStartDay));
            }
        }
    }

    /// <summary>
    /// The four-character cap fits a full year such as "2024", while Required rejects a blank
    /// value.
    /// </summary>
    [MaxLength(4)]
    [Required(AllowEmptyStrings = false, ErrorMessage = "*Required")]
    public string PolicyStartYear
    {
        get
        {
            return policyStartYear;
        }
        set
        {
            if (SetProperty(ref policyStartYear, value))
            {
                ValidateProperty(value, nameof(PolicyStartYear));
            }
        }
    }

    /// <summary>
    /// The pattern matches both nine bare digits and the dashed 3-2-4 form, for example 123456789
    /// or 123-45-6789. RegularExpressionAttribute treats null or empty as valid, so leaving the SSN
    /// blank passes.
    /// </summary>
    [RegularExpression("^\\d{9}|\\d{3}-\\d{2}-\\d{4}$", ErrorMessage = " *Invalid SSN")]
    public string SSN
    {
        get
        {
            return ssn;
        }
        set
        {
            if (SetProperty(ref ssn, value))
            {
                ValidateProperty(value, nameof(SSN));
            }
        }
    }

    /// <summary>
    /// The nameof arguments hand the attribute the three part properties by name, so renaming any
    /// of them keeps the reference in step.
    /// </summary>
    [PolicyDateValidation(nameof(PolicyStartMonth), nameof(PolicyStartDay), nameof(PolicyStartYear), ErrorMessage = "The value is not valid for PolicyDate")]
    public DateTime? PolicyDate
    {
        get
        {
            return policyDate;
        }
        set
        {
            if (SetProperty(ref policyDate, value))
            {
                ValidateProperty(value, nameof(PolicyDate));
            }
        }
    }

    public IList<UWQuestionDisplay> UWQuestionDisplay
    {
        get
        {
            return uWQuestionDisplay;
        }
        set
        {
            if (SetProperty(ref uWQuestionDisplay, value))
            {
                ValidateProperty(value, nameof(UWQuestionDisplay));
            }
        }
    }

    public bool? IsCurrentlyInsured
    {
        get
        {
            return isCurrentlyInsured;
        }
        set
        {
            if (SetProperty(ref isCurrentlyInsured, value))
            {
                ValidateProperty(value, nameof(IsCurrentlyInsured));
            }
        }
    }

    public string PriorLiabilityLimits
    {
        get
        {
            return priorLiabilityLimits;
        }
        set
        {
            if (SetProperty(ref priorLiabilityLimits, value))
            {
                ValidateProperty(value, nameof(PriorLiabilityLimits));
            }
        }
    }

    public string FraudBlackBox
    {
        get
        {
            return fraudBlackBox;
        }
        set
        {
            if (SetProperty(ref fraudBlackBox, value))
            {
                ValidateProperty(value, nameof(FraudBlackBox));
            }
        }
    }

    public string StatedIPAddress
    {
        get
        {
            return statedIPAddress;
        }
        set
        {
            if (SetProperty(ref statedIPAddress, value))
            {
                ValidateProperty(value, nameof(StatedIPAddress));
            }
        }
    }

    /// <summary>
    /// businessEntity must not be null, because reading its first member would throw. The setters
    /// run in the listed order, so PolicyDate is assigned and validated after the three date parts.
    /// </summary>
    public static UnderwritingDataModel FromBusinessEntity(QuoteUnderwritingQuestion businessEntity)
    {
        return new UnderwritingDataModel
        {
            IsCurrentlyInsured = businessEntity.IsCurrentlyInsured,
            UWQuestionDisplay = businessEntity.UWQuestionDisplay,
            PolicyStartMonth = businessEntity.PolicyStartMonth,
            PolicyStartDay = businessEntity.PolicyStartDay,
            PolicyStartYear = businessEntity.PolicyStartYear,
            PolicyDate = businessEntity.PolicyDate,
            SSN = businessEntity.SSN,
            PriorLiabilityLimits = businessEntity.PriorLiabilityLimits,
            FraudBlackBox = businessEntity.FraudCheckBlackBox,
            StatedIPAddress = businessEntity.StatedIPAddress
        };
    }

    /// <summary>
    /// FraudBlackBox goes back out as FraudCheckBlackBox, the only field whose name differs between
    /// the two types. No validation result is checked here, so invalid values are copied as they
    /// are.
    /// </summary>
    public QuoteUnderwritingQuestion ToBusinessEntity()
    {
        return new QuoteUnderwritingQuestion
        {
            IsCurrentlyInsured = this.IsCurrentlyInsured,
            UWQuestionDisplay = this.UWQuestionDisplay,
            PolicyDate = PolicyDate,
            PolicyStartDay = PolicyStartDay,
            PolicyStartMonth = PolicyStartMonth,
            PolicyStartYear = PolicyStartYear,
            SSN = SSN,
            PriorLiabilityLimits = PriorLiabilityLimits,
            FraudCheckBlackBox = FraudBlackBox,
            StatedIPAddress = StatedIPAddress
        };
    }
}
