/*
 * Holds one invoice as a business object: its number parts, a snapshot of customer, contract and
 * organization details, the paid amount, currency, prefix, linked document and a list of
 * InvoiceDetail lines. Money totals are not stored. Each total property recomputes from the
 * Details list on every read and rounds to two decimals away from zero. An instance is built
 * empty, copied from an InvoiceData, or rebuilt from a stored InvoiceEntity plus its separately
 * loaded lines, prefix and document. CreateEntity flattens it back into an InvoiceEntity. That
 * entity carries only PrefixId and DocumentId for the related objects and leaves out the lines and
 * the computed totals.
 */
using ENvoice.BusinessObject.Resources;
using ENvoice.BusinessObject.Validation;
using ENvoice.Entities;
using DaldeZo.Library.Currency;
using DaldeZo.Library.Notify;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace ENvoice.BusinessObject
{
    /// <summary>
    /// An invoice.
    /// </summary>
    public class Invoice : BaseBusinessObject<InvoiceEntity>
    {
        /// <summary>
        /// The identifier.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// The customer identifier.
        /// It identifies a client account.
        /// </summary>
        public short CustomerId
        {
            get => customerId;
            // Writes go through Set on the backing field, as do those of every settable property
            // here except Id, which is a plain auto-property and bypasses Set.
            set => this.Set(ref customerId, value);
        }
        /// <summary>
        /// Customer's identifier.
        /// </summary>
        private short customerId;

        /// <summary>
        /// Created date
        /// </summary>
        public DateTime CreatedDate
        {
            get => createdDate;
            set => this.Set(ref createdDate, value);
        }

        private DateTime createdDate;

        /// <summary>
        /// The invoice's year.
        /// </summary>
        [Display(Name = nameof(InvoiceResource.Invoice_Year),
            ResourceType = typeof(InvoiceResource))]
        public short Year
        {
            get => year;
            set => this.Set(ref year, value);
        }
        private short year;
        /// <summary>
        /// The invoice's month.
        /// </summary>
        [Display(Name = nameof(InvoiceResource.Invoice_Month),
            ResourceType = typeof(InvoiceResource))]
        public short Month
        {
            get => month;
            set => this.Set(ref month, value);
        }
        /// <summary>
        /// Year and Month are stored as short with no range check in this class, so any value,
        /// including 0 or 13, is accepted here.
        /// </summary>
        private short month;
        /// <summary>
        /// The prefix identifier.
        /// </summary>
        public Guid PrefixId
        {
            get => prefixId;
            // PrefixId and Prefix are independent. Setting one never updates the other, unlike
            // Document, whose setter keeps DocumentId in step.
            set => this.Set(ref prefixId, value);
        }
        private Guid prefixId;
        /// <summary>
        /// The prefix used for the invoice.
        /// </summary>
        [Display(Name = nameof(InvoiceResource.Prefix_Display), ResourceType = typeof(InvoiceResource))]
        public Prefix Prefix
        {
            get => prefix;
            set => this.Set(ref prefix, value);
        }
        private Prefix prefix;
        /// <summary>
        /// The invoice's number.
        /// </summary>
        [Display(Name = nameof(InvoiceResource.FullNumber_Display),
            ResourceType = typeof(InvoiceResource))]
        public string FullNumber
        {
            get => fullNumber;
            // FullNumber is stored exactly as given. Nothing in this class builds it from Prefix,
            // Year or Month.
            set => this.Set(ref fullNumber, value);
        }
        private string fullNumber;
        /// <summary>
        /// The invoice's type.
        /// </summary>
        [Display(Name = nameof(InvoiceResource.InvoiceType_Display),
            ResourceType = typeof(InvoiceResource))]
        public InvoiceTypeEnum Type
        {
            get => type;
            set => this.Set(ref type, value);
        }
        private InvoiceTypeEnum type;
        /// <summary>
        /// A short description.
        /// </summary>
        [Display(Name = nameof(InvoiceResource.Comment_Display),
            ResourceType = typeof(InvoiceResource))]
        public string Comment
        {
            get => comment;
            set => this.Set(ref comment, value);
        }
        private string comment;
        /// <summary>
        /// The contract's identifier.
        /// </summary>
        [Display(Name = nameof(InvoiceResource.Invoice_ContractId),
            ResourceType = typeof(InvoiceResource))]
        public Guid ContractId
        {
            get => contractId;
            set => this.Set(ref contractId, value);
        }
        private Guid contractId;
        /// <summary>
        /// The organization's identifier linked with the contract.
        /// </summary>
        [Display(Name = nameof(InvoiceResource.Invoice_OrganizationId),
            ResourceType = typeof(InvoiceResource))]
        public Guid OrganizationId
        {
            get => organizationId;
            set => this.Set(ref organizationId, value);
        }
        private Guid organizationId;
        /// <summary>
        /// Organization's name.
        /// </summary>
        [Display(Name = nameof(InvoiceResource.Invoice_OrganizationName),
            ResourceType = typeof(InvoiceResource))]
        public string OrganizationName
        {
            get => organizationName;
            set => this.Set(ref organizationName, value);
        }
        private string organizationName;
        /// <summary>
        /// Contract's name.
        /// </summary>
        [Display(Name = nameof(InvoiceResource.Invoice_ContractName),
            ResourceType = typeof(InvoiceResource))]
        public string ContractName
        {
            get => contractName;
            set => this.Set(ref contractName, value);
        }
        private string contractName;
        /// <summary>
        /// Contract's group name.
        /// </summary>
        [Display(Name = nameof(InvoiceResource.Invoice_ContractGroup),
            ResourceType = typeof(InvoiceResource))]
        public string ContractGroup
        {
            get => contractGroup;
            set => this.Set(ref contractGroup, value);
        }
        private string contractGroup;
        /// <summary>
        /// Customer's first name.
        /// </summary>
        [Display(Name = nameof(InvoiceResource.Invoice_FirstName),
            ResourceType = typeof(InvoiceResource))]
        public string FirstName
        {
            get => firstName;
            set => this.Set(ref firstName, value);
        }
        private string firstName;
        /// <summary>
        /// Customer's surname.
        /// </summary>
        [Display(Name = nameof(InvoiceResource.Invoice_Surname),
            ResourceType = typeof(InvoiceResource))]
        public string Surname
        {
            get => surname;
            set => this.Set(ref surname, value);
        }
        private string surname;
        /// <summary>
        /// Customer's company name.
        /// </summary>
        [Display(Name = nameof(InvoiceResource.Invoice_SocialReason),
            ResourceType = typeof(InvoiceResource))]
        public string SocialReason
        {
            get => socialReason;
            set => this.Set(ref socialReason, value);
        }
        private string socialReason;
        /// <summary>
        /// Customer's address.
        /// </summary>
        [Display(Name = nameof(InvoiceResource.Invoice_Address),
            ResourceType = typeof(InvoiceResource))]
        public string Address
        {
            get => address;
            set => this.Set(ref address, value);
        }
        private string address;
        /// <summary>
        /// Customer's complementary address data.
        /// </summary>
        [Display(Name = nameof(InvoiceResource.Invoice_ComplementaryAddress),
            ResourceType = typeof(InvoiceResource))]
        public string ComplementaryAddress
        {
            get => complementaryAddress;
            set => this.Set(ref complementaryAddress, value);
        }
        private string complementaryAddress;
        /// <summary>
        /// Customer's country.
        /// </summary>
        [Display(Name = nameof(InvoiceResource.Invoice_Country),
            ResourceType = typeof(InvoiceResource))]
        public string Country
        {
            get => country;
            set => this.Set(ref country, value);
        }
        private string country;
        /// <summary>
        /// Customer's city.
        /// </summary>
        [Display(Name = nameof(InvoiceResource.Invoice_City),
            ResourceType = typeof(InvoiceResource))]
        public string City
        {
            get => city;
            set => this.Set(ref city, value);
        }
        private string city;
        /// <summary>
        /// Customer's zipcode.
        /// </summary>
        [Display(Name = nameof(InvoiceResource.Invoice_ZipCode),
            ResourceType = typeof(InvoiceResource))]
        public string ZipCode
        {
            get => zipcode;
            set => this.Set(ref zipcode, value);
        }
        private string zipcode;
        /// <summary>
        /// Amount paid.
        /// </summary>
        [Display(Name = nameof(InvoiceResource.Invoice_PaidAmount),
            ResourceType = typeof(InvoiceResource))]
        public decimal PaidAmount
        {
            get => paidAmount;
            set => this.Set(ref paidAmount, value);
        }
        private decimal paidAmount;

        /// <summary>
        /// TaxedAmount.
        /// </summary>
        [Display(Name = nameof(InvoiceResource.TaxedAmount_Display),
            ResourceType = typeof(InvoiceResource))]
        public decimal TaxedAmount
        {
            // Net base of the taxed lines. It sums the already rounded PriceWithoutTax of each
            // line with a non-zero TaxRate and then rounds the sum again. For example, a 12.00
            // line at rate 0.2 contributes 12 / 1.2 = 10.00. This requires Details to be non-null,
            // because LINQ Where throws ArgumentNullException on a null source.
            get => Math.Round(details.Where(d => d.TaxRate != 0).Sum(d => d.PriceWithoutTax), 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// TaxFreeAmount.
        /// </summary>
        [Display(Name = nameof(InvoiceResource.TaxFreeAmount_Display),
            ResourceType = typeof(InvoiceResource))]
        public decimal TaxFreeAmount
        {
            // Sums the tax-inclusive price of the zero-rate lines. For these lines it equals their
            // price without tax, because the divisor 1 + 0 is 1. A 5.00 line at rate 0 adds 5.00.
            get => Math.Round(details.Where(d => d.TaxRate == 0).Sum(d => d.PriceTaxIncl), 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// TaxTotal.
        /// </summary>
        [Display(Name = nameof(InvoiceResource.TaxTotal_Display),
            ResourceType = typeof(InvoiceResource))]
        public decimal TaxTotal
        {
            // Tax is derived by subtraction rather than summed per line, so any per-line rounding
            // difference lands here. Example: lines of 12.00 at 0.2 and 5.00 at 0 give 17.00 -
            // 5.00 - 10.00 = 2.00.
            get => TotalPriceTaxIncl - TaxFreeAmount - TaxedAmount;
        }

        /// <summary>
        /// TotalPriceTaxIncl.
        /// </summary>
        [Display(Name = nameof(InvoiceResource.TotalPriceTaxIncl_Display),
            ResourceType = typeof(InvoiceResource))]
        public decimal TotalPriceTaxIncl
        {
            // Gross total: the sum of every line's rounded PriceTaxIncl, rounded again to two
            // decimals away from zero. An empty Details list gives 0, but a null list throws.
            get => Math.Round(details.Sum(d => d.PriceTaxIncl), 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// AmountDue.
        /// </summary>
        [Display(Name = nameof(InvoiceResource.AmountDue_Display),
            ResourceType = typeof(InvoiceResource))]
        public decimal AmountDue
        {
            // No lower bound is applied, so a PaidAmount above the total gives a negative
            // AmountDue. For example, 17.00 - 20.00 = -3.00.
            get => TotalPriceTaxIncl - PaidAmount;
        }


        /// <summary>
        /// A list of each invoice's detail.
        /// </summary>
        [Display(Name = nameof(InvoiceResource.Details_Display),
            ResourceType = typeof(InvoiceResource))]
        public List<InvoiceDetail> Details
        {
            get => details;
            // The total properties read this list on every access and cache nothing. Replacing the
            // list, or adding and removing items in it, changes TaxedAmount, TaxFreeAmount,
            // TaxTotal, TotalPriceTaxIncl and AmountDue on their next read.
            set => this.Set(ref details, value);
        }
        /// <summary>
        /// Stays null after the parameterless constructor, so the total properties throw until
        /// Details is assigned.
        /// </summary>
        private List<InvoiceDetail> details;
        /// <summary>
        /// Currency.
        /// </summary>
        [Display(Name = nameof(InvoiceResource.Currency_Display), ResourceType = typeof(InvoiceResource))]
        public CurrencyType Currency
        {
            get => currency;
            set => this.Set(ref currency, value);
        }
        private CurrencyType currency;

        #region DocumentId
        /// <summary>
        /// The document's identifier linked to this instance.
        /// </summary>
        public int DocumentId
        {
            get => documentId;
            set => this.Set(ref documentId, value);
        }
        /// <summary>
        /// Mirrors Document's Id when Document is set. Writing DocumentId directly does not change
        /// Document, so the two can then differ.
        /// </summary>
        private int documentId;

        /// <summary>
        /// The document linked to this instance.
        /// </summary>
        [Display(Name = nameof(InvoiceResource.Document_Display), ResourceType = typeof(InvoiceResource))]
        public Document Document
        {
            get => document;
            set
            {
                // DocumentId is updated only when Set reports that the document changed. A null
                // document resets it to 0, and reassigning the same document leaves DocumentId
                // untouched.
                if (this.Set(ref document, value)) this.documentId = value?.Id ?? 0;
            }
        }
        private Document document;
        #endregion

        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        public Invoice()
        {
            // Only the validation service is set here. All other values keep their defaults,
            // including a null Details list.
            ValidationService = new InvoiceValidation();
        }

        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        public Invoice(InvoiceData invoiceData)
        {
            // Copies an InvoiceData, which is itself an Invoice, field by field through the
            // property setters. A null invoiceData throws NullReferenceException on its first
            // access.
            ValidationService = new InvoiceValidation();

            Id = invoiceData.Id;
            CustomerId = invoiceData.CustomerId;
            Year = invoiceData.Year;
            Month = invoiceData.Month;
            PrefixId = invoiceData.PrefixId;
            // Prefix and PrefixId are copied separately from the source, so they keep whatever
            // agreement or mismatch the source had.
            Prefix = invoiceData.Prefix;
            FullNumber = invoiceData.FullNumber;
            Type = invoiceData.Type;
            Comment = invoiceData.Comment;
            ContractId = invoiceData.ContractId;
            OrganizationId = invoiceData.OrganizationId;
            OrganizationName = invoiceData.OrganizationName;
            ContractName = invoiceData.ContractName;
            ContractGroup = invoiceData.ContractGroup;
            SocialReason = invoiceData.SocialReason;
            FirstName = invoiceData.FirstName;
            Surname = invoiceData.Surname;
            Address = invoiceData.Address;
            ComplementaryAddress = invoiceData.ComplementaryAddress;
            Country = invoiceData.Country;
            City = invoiceData.City;
            ZipCode = invoiceData.ZipCode;
            PaidAmount = invoiceData.PaidAmount;
            Currency = invoiceData.Currency;
            // The same List instance is assigned, not a copy. Later changes to the source's list
            // also show up in this invoice's totals.
            Details = invoiceData.Details;
            // Document and DocumentId are not copied from invoiceData, so they stay null and 0.
            CreatedDate = invoiceData.CreatedDate;
        }

        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        /// <param name="entity">The entity</param>
        public Invoice(InvoiceEntity entity, List<InvoiceDetail> details, Prefix prefix, Document document)
        {
            // Rebuilds an invoice from storage. The entity holds only the flat columns, so the
            // lines, prefix and document are passed in already loaded.
            ValidationService = new InvoiceValidation();
            Id = entity.Id;
            CustomerId = entity.CustomerId;
            Year = entity.Year;
            Month = entity.Month;
            // PrefixId is taken from the passed prefix, not from the entity, so prefix must be
            // non-null or this line throws NullReferenceException.
            PrefixId = prefix.Id;
            Prefix = prefix;
            FullNumber = entity.FullNumber;
            Type = entity.Type;
            Comment = entity.Comment;
            ContractId = entity.ContractId;
            OrganizationId = entity.OrganizationId;
            OrganizationName = entity.OrganizationName;
            ContractName = entity.ContractName;
            ContractGroup = entity.ContractGroup;
            SocialReason = entity.SocialReason;
            FirstName = entity.FirstName;
            Surname = entity.Surname;
            Address = entity.Address;
            ComplementaryAddress = entity.ComplementaryAddress;
            Country = entity.Country;
            City = entity.City;
            ZipCode = entity.ZipCode;
            PaidAmount = entity.PaidAmount;
            Currency = entity.Currency;
            // Assigns the details parameter, which shadows the field of the same name. The list is
            // shared, not copied.
            Details = details;
            // Goes through the Document setter, so DocumentId is set from document.Id. A null
            // document leaves DocumentId at 0.
            Document = document;
            CreatedDate = entity.CreatedDate;
        }

        /// <summary>
        /// Creates an entity equivalent of this instance.
        /// </summary>
        /// <returns></returns>
        public override InvoiceEntity CreateEntity() =>
            new InvoiceEntity()
            {
                Id = Id,
                CustomerId = CustomerId,
                PrefixId = PrefixId,
                Year = Year,
                Month = Month,
                FullNumber = FullNumber,
                Type = Type,
                Comment = Comment,
                ContractId = ContractId,
                OrganizationId = OrganizationId,
                OrganizationName = OrganizationName,
                ContractName = ContractName,
                ContractGroup = ContractGroup,
                FirstName = FirstName,
                Surname = Surname,
                SocialReason = SocialReason,
                Address = Address,
                ComplementaryAddress = ComplementaryAddress,
                Country = Country,
                City = City,
                ZipCode = ZipCode,
                PaidAmount = PaidAmount,
                DocumentId = DocumentId,
                Currency = Currency,
                CreatedDate = CreatedDate
            };
    }
}
