using System;
using NetOpenX.Rest.Core;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.Parameters;
using NetOpenX.Rest.Core.SysInterface;
using NetOpenX.Rest.Utils;
using NetOpenX50;
namespace NetOpenX.Rest.Model.NetOpenX {
	/// <summary>
	/// 账单单据模型
	/// </summary>
	[JXCLass("TBLMCEK", "SC_ALB_NO")]
	public partial class CheckAndPNotes: IModel
	{
		/// <summary>
		/// Leaves every property null; numbers, dates and strings stay null, not zero or empty,
		/// until a caller sets them.
		/// </summary>
		public CheckAndPNotes()
		{

		}

		/// <summary>
		/// 自增量ID
		/// </summary>
		[PrimaryKey(Identity =true)]
		public  int? Rec_ID {get;set;}
		
		/// <summary>
		/// 年度
		/// </summary>
		public  int? Yh {get;set;}

		/// <summary>
		/// 期间
		/// </summary>
		public  int? MAcc {get;set;}

        /// <summary>
        /// 月结年度
        /// </summary>
        [IgnoreParam]
        public int? OYh
        {
            // Marked IgnoreParam, unlike Yh, and stored separately, so it is never filled from Yh
            // by this class.
            get;set;
        }

        /// <summary>
        /// 月结期间
        /// </summary>
        [IgnoreParam]
        public int? OMacc
        {
            get;set;
        }

        /// <summary>
        /// 账户组代码
        /// </summary>
        [MapColumn(Name = "MAcc_ID")]
		public  string MAcc_ID {get;set;}

		/// <summary>
		/// 供应商代码
		/// </summary>
		[MapColumn(Name = "Vendor_ID")]
		public  string Vendor_ID {get;set;}

		/// <summary>
		/// 供应商名称
		/// </summary>
		[IgnoreParam]
		public  string Vendor_Name {get;set;}

		/// <summary>
		/// 账单日期
		/// </summary>
		[MapColumn(Name = "DDate")]
		[DateTimeFormat("yyyy-MM-dd")]
		public  DateTime? DDate {get;set;}
		
		/// <summary>
		/// 操作员
		/// </summary>
		[MapColumn(Name = "Operator_Name")] 
		public  string Operator_Name {get;set;}

		/// <summary>
		/// 审查员
		/// </summary>
		[MapColumn(Name = "Assessor_Name")]
		public  string Assessor_Name {get;set;}

		/// <summary>
		/// 核准人
		/// </summary>
		[MapColumn(Name = "Authorizer_Name")]
		public  string Authorizer_Name {get;set;}

		/// <summary>
		/// 单据状态
		/// </summary>
		public  int? VeryFlag {get;set;}

		/// <summary>
		/// 不含税金额
		/// </summary>
		public  double? KtAmt {get;set;}


		/// <summary>
		/// 含税金额
		/// </summary>
		public  double? TaxAmt {get;set;}

		/// <summary>
		/// 含税金额
		/// </summary>
		public double? Total
		{
			// Shares its summary with TaxAmt, but it is an independent auto-property with no
			// MapColumn or IgnoreParam attribute, so setting either one leaves the other
			// unchanged.
			get;set;
		}

		/// <summary>
		/// 备注信息
		/// </summary>
		[MapColumn(Name = "Name")]
		public  string Name {get;set;}

		/// <summary>
		/// 单据编号
		/// </summary>
		[MapColumn(Name = "Num")]
		public  string Num {get;set;}
		
		/// <summary>
		/// 是否月结
		/// </summary>
		public  int? PrtSum {get;set;}

		/// <summary>
		/// 作废标志位
		/// </summary>
		public int? UnVerifyFlag
		{
			// This flag carries no IgnoreParam attribute, unlike UnOperator_Name and UnDate below,
			// so it is not grouped with them by that attribute.
			get; set;
		}

		/// <summary>
		/// 作废操作员
		/// </summary>
		[IgnoreParam]
		public string UnOperator_Name
		{
			get; set;
		}

		/// <summary>
		/// 作废日期
		/// </summary>
		[IgnoreParam]
		public DateTime? UnDate
		{
			get; set;
		}

		/// <summary>
		/// 发票号
		/// </summary>
		[IgnoreParam]
		public string InvoiceNo
		{
			get;set;
		}

        /// <summary>
        /// 创建日期
        /// </summary>
        [IgnoreParam]
        public DateTime? CreateDate { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        [IgnoreParam]
        public string CreateUser { get; set; }

		/// <summary>
		/// 审核日期
		/// </summary>
		[IgnoreParam]
		public DateTime? VerifyDate
		{
			get; set;
		}
	}
}
