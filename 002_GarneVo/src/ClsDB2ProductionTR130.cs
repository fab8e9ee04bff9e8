/*
 * Maps two SQL Server tables, dbo.HQ_TR130CitationNotes and dbo.HQ_GroupUsers, onto LINQ to SQL
 * entity classes so that a DataContext can query, insert and update their rows. Each column lives
 * in a private field named by the Storage setting of its ColumnAttribute, and a public property
 * wraps that field. Each setter follows the same sequence: compare the new value with the stored
 * one, raise PropertyChanging, store the value, then raise PropertyChanged with the property's
 * name. The two classes share no state; each keeps its own pair of events and its own static empty
 * PropertyChangingEventArgs.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
namespace GarneVo
{
	/// <summary>
	/// Entity for one row of dbo.HQ_TR130CitationNotes, keyed by CitationNo alone. The properties
	/// hold text, flags, dates and image columns. Both change interfaces are implemented so that a
	/// tracking DataContext can learn of edits from the events, and any data-bound UI can do the
	/// same.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.HQ_TR130CitationNotes")]
	public class HQ_TR130CitationNote : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance, shared by every row object, is passed on every PropertyChanging event. Its
		/// property name is String.Empty, so listeners are told only that some property is about to
		/// change, not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _CitationNo;
		
		private string _CaseNo;
		
		private string _PFN;
		
		private string _CEN;
		
		private string _InMyPresence;
		
		private string _UnderLaw;
		
		/// <summary>
		/// Binary fields hold the bytes of the Image columns and stay null until a value is loaded
		/// or set. The same applies to the other Binary fields below: officer and subject
		/// signatures, fingerprints, sketch and photo.
		/// </summary>
		private System.Data.Linq.Binary _CitingOfficerSign;
		
		private string _Badge;
		
		private string _OfficerName;
		
		private System.Nullable<System.DateTime> _OfficerSignDate;
		
		private System.Data.Linq.Binary _OtherCitingOfficerSign;
		
		private string _OtherOfficerBadge;
		
		private string _OtherOfficerName;
		
		private System.Data.Linq.Binary _SubjectSign;
		
		private System.Nullable<System.DateTime> _CourtAppearDate;
		
		private string _CourtAddress;
		
		private System.Data.Linq.Binary _FingerPrints;
		
		private System.Data.Linq.Binary _LocationSkech;
		
		private System.Data.Linq.Binary _Photo;
		
		private string _PhotoTakenBy;
		
		private string _OfficerNotes;
		
		private System.Nullable<System.DateTime> _SurveyDate;
		
		private System.Nullable<System.DateTime> _CalibrationDate;
		
		private string _SVDirection;
		
		private string _OwnSpeed;
		
		private string _Visual;
		
		private string _FlagDown;
		
		private string _toneSolid;
		
		/// <summary>
		/// Unlike the neighbouring one-character flags, which are strings over VarChar(1), this one
		/// is a nullable char over Char(1). A database NULL reads back as null rather than as an
		/// empty string.
		/// </summary>
		private System.Nullable<char> _SeatBelt;
		
		private string _Locked;
		
		private string _Passenger;
		
		private string _Corporate;
		
		private string _Pedestrian;
		
		private string _PhotoRedLightFlag;
		
		private string _Bicycle;
		
		private string _PhotoRadar;
		
		private System.Nullable<long> _OverWeight;
		
		private string _JurisdictionCode;
		
		private string _UnSafeFor;
		
		private string _ConstructionZoneFlag;
		
		private string _Createdby;
		
		private System.Nullable<System.DateTime> _CreatedDate;
		
		private string _Modifiedby;
		
		private System.Nullable<System.DateTime> _ModifiedDate;
		
		/// <summary>
		/// Plain char, not nullable, because the column is Char(1) NOT NULL. A new object holds
		/// '\0' here until the property is set, and that value is what an insert would write.
		/// </summary>
		private char _RecordStatus;
		
		/// <summary>
		/// Last mapped field; the ToBeNotified property near the end of the class wraps it.
		/// </summary>
		private string _ToBeNotified;

		/// <summary>
		/// Leaves every field at its default: null for strings, Binary and nullable values, and
		/// '\0' for RecordStatus. Nothing is validated or filled in here, so a caller must set the
		/// key and the NOT NULL columns before inserting.
		/// </summary>
		public HQ_TR130CitationNote()
		{
		}
		
		/// <summary>
		/// Primary key. LINQ to SQL uses it to identify the row in updates and deletes, and to keep
		/// one object per key in a DataContext's identity cache. Because the column is fixed-length
		/// Char(11), SQL Server pads shorter values with trailing spaces; a value read back can
		/// therefore differ from the one that was written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CitationNo", DbType="Char(11) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string CitationNo
		{
			get
			{
				return this._CitationNo;
			}
			set
			{
				// String inequality compares contents, so assigning an equal value does nothing.
				// For example, with CitationNo "A1" stored, setting "A1" again raises no events;
				// setting "B2" raises PropertyChanging, stores "B2", then raises
				// PropertyChanged("CitationNo").
				if ((this._CitationNo != value))
				{
					// PropertyChanging must fire while the old value is still in the field. A
					// tracking DataContext can copy the row's original values at this point;
					// raising it after the assignment would lose the value that the change is
					// measured from.
					this.SendPropertyChanging();
					this._CitationNo = value;
					// The name passed here must match the property name exactly. Bindings
					// listening for "CitationNo" would miss a misspelt one.
					this.SendPropertyChanged("CitationNo");
				}
			}
		}
		
		/// <summary>
		/// Same Char(11) width as the key but nullable, and not part of the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CaseNo", DbType="Char(11)")]
		public string CaseNo
		{
			get
			{
				return this._CaseNo;
			}
			set
			{
				if ((this._CaseNo != value))
				{
					this.SendPropertyChanging();
					this._CaseNo = value;
					this.SendPropertyChanged("CaseNo");
				}
			}
		}
		
		/// <summary>
		/// No length check happens in the setter. A value longer than the VarChar(25) column
		/// reaches the database unchanged when changes are submitted, and the database decides what
		/// happens to it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PFN", DbType="VarChar(25)")]
		public string PFN
		{
			get
			{
				return this._PFN;
			}
			set
			{
				if ((this._PFN != value))
				{
					this.SendPropertyChanging();
					this._PFN = value;
					this.SendPropertyChanged("PFN");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CEN", DbType="VarChar(20)")]
		public string CEN
		{
			get
			{
				return this._CEN;
			}
			set
			{
				if ((this._CEN != value))
				{
					this.SendPropertyChanging();
					this._CEN = value;
					this.SendPropertyChanged("CEN");
				}
			}
		}
		
		/// <summary>
		/// One-character flag stored as a string. The code places no rule on which characters are
		/// allowed; null, empty and longer strings are all accepted by the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InMyPresence", DbType="VarChar(1)")]
		public string InMyPresence
		{
			get
			{
				return this._InMyPresence;
			}
			set
			{
				if ((this._InMyPresence != value))
				{
					this.SendPropertyChanging();
					this._InMyPresence = value;
					this.SendPropertyChanged("InMyPresence");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnderLaw", DbType="VarChar(1)")]
		public string UnderLaw
		{
			get
			{
				return this._UnderLaw;
			}
			set
			{
				if ((this._UnderLaw != value))
				{
					this.SendPropertyChanging();
					this._UnderLaw = value;
					this.SendPropertyChanged("UnderLaw");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never removes this column from the optimistic concurrency check in UPDATE
		/// statements. SQL Server cannot compare Image values for equality, so an edit made
		/// elsewhere to this column alone does not cause a conflict when this row is saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CitingOfficerSign", DbType="Image", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary CitingOfficerSign
		{
			get
			{
				return this._CitingOfficerSign;
			}
			set
			{
				// Binary defines == and != by content, so assigning a new Binary with the same
				// bytes counts as no change and raises no events.
				if ((this._CitingOfficerSign != value))
				{
					this.SendPropertyChanging();
					this._CitingOfficerSign = value;
					this.SendPropertyChanged("CitingOfficerSign");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Badge", DbType="VarChar(10)")]
		public string Badge
		{
			get
			{
				return this._Badge;
			}
			set
			{
				if ((this._Badge != value))
				{
					this.SendPropertyChanging();
					this._Badge = value;
					this.SendPropertyChanged("Badge");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfficerName", DbType="VarChar(50)")]
		public string OfficerName
		{
			get
			{
				return this._OfficerName;
			}
			set
			{
				if ((this._OfficerName != value))
				{
					this.SendPropertyChanging();
					this._OfficerName = value;
					this.SendPropertyChanged("OfficerName");
				}
			}
		}
		
		/// <summary>
		/// Nullable DateTime inequality is false when both sides are null or both hold the same
		/// instant. It is true when only one side is null, so clearing a set date or setting a
		/// cleared one both raise events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfficerSignDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> OfficerSignDate
		{
			get
			{
				return this._OfficerSignDate;
			}
			set
			{
				// A DateTime that differs from the stored one only by a fraction of a millisecond
				// still counts as a change here. The DateTime column stores values rounded to
				// about three milliseconds, so the value read back can differ from the one
				// written.
				if ((this._OfficerSignDate != value))
				{
					this.SendPropertyChanging();
					this._OfficerSignDate = value;
					this.SendPropertyChanged("OfficerSignDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OtherCitingOfficerSign", DbType="Image", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary OtherCitingOfficerSign
		{
			get
			{
				return this._OtherCitingOfficerSign;
			}
			set
			{
				if ((this._OtherCitingOfficerSign != value))
				{
					this.SendPropertyChanging();
					this._OtherCitingOfficerSign = value;
					this.SendPropertyChanged("OtherCitingOfficerSign");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OtherOfficerBadge", DbType="VarChar(50)")]
		public string OtherOfficerBadge
		{
			get
			{
				return this._OtherOfficerBadge;
			}
			set
			{
				if ((this._OtherOfficerBadge != value))
				{
					this.SendPropertyChanging();
					this._OtherOfficerBadge = value;
					this.SendPropertyChanged("OtherOfficerBadge");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OtherOfficerName", DbType="VarChar(50)")]
		public string OtherOfficerName
		{
			get
			{
				return this._OtherOfficerName;
			}
			set
			{
				if ((this._OtherOfficerName != value))
				{
					this.SendPropertyChanging();
					this._OtherOfficerName = value;
					this.SendPropertyChanged("OtherOfficerName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubjectSign", DbType="Image", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary SubjectSign
		{
			get
			{
				return this._SubjectSign;
			}
			set
			{
				if ((this._SubjectSign != value))
				{
					this.SendPropertyChanging();
					this._SubjectSign = value;
					this.SendPropertyChanged("SubjectSign");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CourtAppearDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> CourtAppearDate
		{
			get
			{
				return this._CourtAppearDate;
			}
			set
			{
				if ((this._CourtAppearDate != value))
				{
					this.SendPropertyChanging();
					this._CourtAppearDate = value;
					this.SendPropertyChanged("CourtAppearDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CourtAddress", DbType="VarChar(80)")]
		public string CourtAddress
		{
			get
			{
				return this._CourtAddress;
			}
			set
			{
				if ((this._CourtAddress != value))
				{
					this.SendPropertyChanging();
					this._CourtAddress = value;
					this.SendPropertyChanged("CourtAddress");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FingerPrints", DbType="Image", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary FingerPrints
		{
			get
			{
				return this._FingerPrints;
			}
			set
			{
				if ((this._FingerPrints != value))
				{
					this.SendPropertyChanging();
					this._FingerPrints = value;
					this.SendPropertyChanged("FingerPrints");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LocationSkech", DbType="Image", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary LocationSkech
		{
			get
			{
				return this._LocationSkech;
			}
			set
			{
				if ((this._LocationSkech != value))
				{
					this.SendPropertyChanging();
					this._LocationSkech = value;
					this.SendPropertyChanged("LocationSkech");
				}
			}
		}
		
		/// <summary>
		/// Image column under the same UpdateCheck.Never rule as the signature columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Photo", DbType="Image", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary Photo
		{
			get
			{
				return this._Photo;
			}
			set
			{
				if ((this._Photo != value))
				{
					this.SendPropertyChanging();
					this._Photo = value;
					this.SendPropertyChanged("Photo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhotoTakenBy", DbType="VarChar(20)")]
		public string PhotoTakenBy
		{
			get
			{
				return this._PhotoTakenBy;
			}
			set
			{
				if ((this._PhotoTakenBy != value))
				{
					this.SendPropertyChanging();
					this._PhotoTakenBy = value;
					this.SendPropertyChanged("PhotoTakenBy");
				}
			}
		}
		
		/// <summary>
		/// The widest text column in this table. The 512-character limit is enforced only by the
		/// database, not by this setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfficerNotes", DbType="VarChar(512)")]
		public string OfficerNotes
		{
			get
			{
				return this._OfficerNotes;
			}
			set
			{
				if ((this._OfficerNotes != value))
				{
					this.SendPropertyChanging();
					this._OfficerNotes = value;
					this.SendPropertyChanged("OfficerNotes");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SurveyDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> SurveyDate
		{
			get
			{
				return this._SurveyDate;
			}
			set
			{
				if ((this._SurveyDate != value))
				{
					this.SendPropertyChanging();
					this._SurveyDate = value;
					this.SendPropertyChanged("SurveyDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CalibrationDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> CalibrationDate
		{
			get
			{
				return this._CalibrationDate;
			}
			set
			{
				if ((this._CalibrationDate != value))
				{
					this.SendPropertyChanging();
					this._CalibrationDate = value;
					this.SendPropertyChanged("CalibrationDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SVDirection", DbType="VarChar(25)")]
		public string SVDirection
		{
			get
			{
				return this._SVDirection;
			}
			set
			{
				if ((this._SVDirection != value))
				{
					this.SendPropertyChanging();
					this._SVDirection = value;
					this.SendPropertyChanged("SVDirection");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OwnSpeed", DbType="VarChar(10)")]
		public string OwnSpeed
		{
			get
			{
				return this._OwnSpeed;
			}
			set
			{
				if ((this._OwnSpeed != value))
				{
					this.SendPropertyChanging();
					this._OwnSpeed = value;
					this.SendPropertyChanged("OwnSpeed");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Visual", DbType="VarChar(1)")]
		public string Visual
		{
			get
			{
				return this._Visual;
			}
			set
			{
				if ((this._Visual != value))
				{
					this.SendPropertyChanging();
					this._Visual = value;
					this.SendPropertyChanged("Visual");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FlagDown", DbType="VarChar(1)")]
		public string FlagDown
		{
			get
			{
				return this._FlagDown;
			}
			set
			{
				if ((this._FlagDown != value))
				{
					this.SendPropertyChanging();
					this._FlagDown = value;
					this.SendPropertyChanged("FlagDown");
				}
			}
		}
		
		/// <summary>
		/// The property name begins with a lower-case letter, and that exact spelling is what
		/// PropertyChanged reports.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_toneSolid", DbType="VarChar(1)")]
		public string toneSolid
		{
			get
			{
				return this._toneSolid;
			}
			set
			{
				if ((this._toneSolid != value))
				{
					this.SendPropertyChanging();
					this._toneSolid = value;
					this.SendPropertyChanged("toneSolid");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeatBelt", DbType="Char(1)")]
		public System.Nullable<char> SeatBelt
		{
			get
			{
				return this._SeatBelt;
			}
			set
			{
				if ((this._SeatBelt != value))
				{
					this.SendPropertyChanging();
					this._SeatBelt = value;
					this.SendPropertyChanged("SeatBelt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Locked", DbType="VarChar(1)")]
		public string Locked
		{
			get
			{
				return this._Locked;
			}
			set
			{
				if ((this._Locked != value))
				{
					this.SendPropertyChanging();
					this._Locked = value;
					this.SendPropertyChanged("Locked");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Passenger", DbType="VarChar(1)")]
		public string Passenger
		{
			get
			{
				return this._Passenger;
			}
			set
			{
				if ((this._Passenger != value))
				{
					this.SendPropertyChanging();
					this._Passenger = value;
					this.SendPropertyChanged("Passenger");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Corporate", DbType="VarChar(1)")]
		public string Corporate
		{
			get
			{
				return this._Corporate;
			}
			set
			{
				if ((this._Corporate != value))
				{
					this.SendPropertyChanging();
					this._Corporate = value;
					this.SendPropertyChanged("Corporate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pedestrian", DbType="VarChar(1)")]
		public string Pedestrian
		{
			get
			{
				return this._Pedestrian;
			}
			set
			{
				if ((this._Pedestrian != value))
				{
					this.SendPropertyChanging();
					this._Pedestrian = value;
					this.SendPropertyChanged("Pedestrian");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhotoRedLightFlag", DbType="VarChar(1)")]
		public string PhotoRedLightFlag
		{
			get
			{
				return this._PhotoRedLightFlag;
			}
			set
			{
				if ((this._PhotoRedLightFlag != value))
				{
					this.SendPropertyChanging();
					this._PhotoRedLightFlag = value;
					this.SendPropertyChanged("PhotoRedLightFlag");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bicycle", DbType="VarChar(1)")]
		public string Bicycle
		{
			get
			{
				return this._Bicycle;
			}
			set
			{
				if ((this._Bicycle != value))
				{
					this.SendPropertyChanging();
					this._Bicycle = value;
					this.SendPropertyChanged("Bicycle");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhotoRadar", DbType="VarChar(1)")]
		public string PhotoRadar
		{
			get
			{
				return this._PhotoRadar;
			}
			set
			{
				if ((this._PhotoRadar != value))
				{
					this.SendPropertyChanging();
					this._PhotoRadar = value;
					this.SendPropertyChanged("PhotoRadar");
				}
			}
		}
		
		/// <summary>
		/// Nullable long matching BigInt, so the full 64-bit range round-trips without loss.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OverWeight", DbType="BigInt")]
		public System.Nullable<long> OverWeight
		{
			get
			{
				return this._OverWeight;
			}
			set
			{
				if ((this._OverWeight != value))
				{
					this.SendPropertyChanging();
					this._OverWeight = value;
					this.SendPropertyChanged("OverWeight");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JurisdictionCode", DbType="VarChar(1)")]
		public string JurisdictionCode
		{
			get
			{
				return this._JurisdictionCode;
			}
			set
			{
				if ((this._JurisdictionCode != value))
				{
					this.SendPropertyChanging();
					this._JurisdictionCode = value;
					this.SendPropertyChanged("JurisdictionCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnSafeFor", DbType="VarChar(1)")]
		public string UnSafeFor
		{
			get
			{
				return this._UnSafeFor;
			}
			set
			{
				if ((this._UnSafeFor != value))
				{
					this.SendPropertyChanging();
					this._UnSafeFor = value;
					this.SendPropertyChanged("UnSafeFor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConstructionZoneFlag", DbType="VarChar(20)")]
		public string ConstructionZoneFlag
		{
			get
			{
				return this._ConstructionZoneFlag;
			}
			set
			{
				if ((this._ConstructionZoneFlag != value))
				{
					this.SendPropertyChanging();
					this._ConstructionZoneFlag = value;
					this.SendPropertyChanged("ConstructionZoneFlag");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false together with NOT NULL means an insert with this left null fails in the
		/// database. The setter itself accepts null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Createdby", DbType="VarChar(12) NOT NULL", CanBeNull=false)]
		public string Createdby
		{
			get
			{
				return this._Createdby;
			}
			set
			{
				if ((this._Createdby != value))
				{
					this.SendPropertyChanging();
					this._Createdby = value;
					this.SendPropertyChanged("Createdby");
				}
			}
		}
		
		/// <summary>
		/// Nullable here, unlike CreatedDate in HQ_GroupUser, which is NOT NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> CreatedDate
		{
			get
			{
				return this._CreatedDate;
			}
			set
			{
				if ((this._CreatedDate != value))
				{
					this.SendPropertyChanging();
					this._CreatedDate = value;
					this.SendPropertyChanged("CreatedDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Modifiedby", DbType="VarChar(12)")]
		public string Modifiedby
		{
			get
			{
				return this._Modifiedby;
			}
			set
			{
				if ((this._Modifiedby != value))
				{
					this.SendPropertyChanging();
					this._Modifiedby = value;
					this.SendPropertyChanged("Modifiedby");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModifiedDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ModifiedDate
		{
			get
			{
				return this._ModifiedDate;
			}
			set
			{
				if ((this._ModifiedDate != value))
				{
					this.SendPropertyChanging();
					this._ModifiedDate = value;
					this.SendPropertyChanged("ModifiedDate");
				}
			}
		}
		
		/// <summary>
		/// The only NOT NULL column besides the key and Createdby. Its char type means the database
		/// never hands back null for it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordStatus", DbType="Char(1) NOT NULL")]
		public char RecordStatus
		{
			get
			{
				return this._RecordStatus;
			}
			set
			{
				if ((this._RecordStatus != value))
				{
					this.SendPropertyChanging();
					this._RecordStatus = value;
					this.SendPropertyChanged("RecordStatus");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToBeNotified", DbType="VarChar(1)")]
		public string ToBeNotified
		{
			get
			{
				return this._ToBeNotified;
			}
			set
			{
				if ((this._ToBeNotified != value))
				{
					this.SendPropertyChanging();
					this._ToBeNotified = value;
					this.SendPropertyChanged("ToBeNotified");
				}
			}
		}
		
		/// <summary>
		/// LINQ to SQL change tracking subscribes here when the object is attached to a
		/// DataContext. Other listeners, such as UI bindings, may also subscribe.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		

		/// <summary>
		/// Raises PropertyChanging with the shared empty-name args if there is any subscriber. When
		/// there are none, a setter still stores its value silently. Being virtual and protected, a
		/// subclass may override it to add behaviour around every change.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Creates a new args object each time because, unlike the changing event, this one carries
		/// the specific property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Entity for one row of dbo.HQ_GroupUsers, linking a group name to an officer name with an
	/// effective date and audit columns. It uses the same setter-and-event sequence as
	/// HQ_TR130CitationNote, but its key is an identity column rather than a value chosen by the
	/// caller.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.HQ_GroupUsers")]
	public class HQ_GroupUser : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Separate static instance from the one in HQ_TR130CitationNote, though it has the same
		/// empty property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _GroupName;
		
		private string _OfficerName;
		
		/// <summary>
		/// Non-nullable DateTime fields default to DateTime.MinValue (year 1) when never set. That
		/// value lies outside the range SQL Server's DateTime type accepts, so an insert with
		/// CreatedDate left unset would be rejected.
		/// </summary>
		private System.DateTime _EffectiveDate;
		
		private System.DateTime _CreatedDate;
		
		private string _CreatedBy;
		
		private string _ModifiedBy;
		
		private System.Nullable<System.DateTime> _ModifiedDate;
		
		/// <summary>
		/// Stays 0 on a new object until an insert completes and the generated identity is copied
		/// back.
		/// </summary>
		private int _ID;

		public HQ_GroupUser()
		{
		}
		
		/// <summary>
		/// GroupName and OfficerName are both NOT NULL strings. Neither is part of the key, so the
		/// table can hold several rows with the same pair.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GroupName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string GroupName
		{
			get
			{
				return this._GroupName;
			}
			set
			{
				if ((this._GroupName != value))
				{
					this.SendPropertyChanging();
					this._GroupName = value;
					this.SendPropertyChanged("GroupName");
				}
			}
		}
		
		/// <summary>
		/// VarChar(MAX), so there is no practical length limit, unlike the VarChar(50) officer name
		/// in the citation table.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfficerName", DbType="VarChar(MAX) NOT NULL", CanBeNull=false)]
		public string OfficerName
		{
			get
			{
				return this._OfficerName;
			}
			set
			{
				if ((this._OfficerName != value))
				{
					this.SendPropertyChanging();
					this._OfficerName = value;
					this.SendPropertyChanged("OfficerName");
				}
			}
		}
		
		/// <summary>
		/// The Date column type stores no time of day. A value with a time part is saved without
		/// it, so a value read back may not equal the one that was set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EffectiveDate", DbType="Date NOT NULL")]
		public System.DateTime EffectiveDate
		{
			get
			{
				return this._EffectiveDate;
			}
			set
			{
				if ((this._EffectiveDate != value))
				{
					this.SendPropertyChanging();
					this._EffectiveDate = value;
					this.SendPropertyChanged("EffectiveDate");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL with a non-nullable DateTime, so the caller must supply a real date before
		/// inserting.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedDate", DbType="DateTime NOT NULL")]
		public System.DateTime CreatedDate
		{
			get
			{
				return this._CreatedDate;
			}
			set
			{
				if ((this._CreatedDate != value))
				{
					this.SendPropertyChanging();
					this._CreatedDate = value;
					this.SendPropertyChanged("CreatedDate");
				}
			}
		}
		
		/// <summary>
		/// Twenty characters wide here, against VarChar(12) for Createdby in the citation table.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedBy", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string CreatedBy
		{
			get
			{
				return this._CreatedBy;
			}
			set
			{
				if ((this._CreatedBy != value))
				{
					this.SendPropertyChanging();
					this._CreatedBy = value;
					this.SendPropertyChanged("CreatedBy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModifiedBy", DbType="VarChar(20)")]
		public string ModifiedBy
		{
			get
			{
				return this._ModifiedBy;
			}
			set
			{
				if ((this._ModifiedBy != value))
				{
					this.SendPropertyChanging();
					this._ModifiedBy = value;
					this.SendPropertyChanged("ModifiedBy");
				}
			}
		}
		
		/// <summary>
		/// Nullable, matching ModifiedBy, so a row that has never been edited can leave both empty.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModifiedDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ModifiedDate
		{
			get
			{
				return this._ModifiedDate;
			}
			set
			{
				if ((this._ModifiedDate != value))
				{
					this.SendPropertyChanging();
					this._ModifiedDate = value;
					this.SendPropertyChanged("ModifiedDate");
				}
			}
		}
		
		/// <summary>
		/// Identity key. IsDbGenerated means LINQ to SQL leaves this column out of INSERT
		/// statements, and AutoSync.OnInsert reads the new value back into _ID after the insert.
		/// Any value a caller sets before inserting is ignored, and changing it on a tracked row
		/// alters the key that identifies the row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// For ints, != compares values. Setting ID to its current value raises nothing,
				// while any other value runs the full changing, store and changed sequence.
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		

		/// <summary>
		/// Same behaviour as SendPropertyChanging in HQ_TR130CitationNote; each class declares its
		/// own copy because they share no base class.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Passes the property name given by each setter, in the same way as the citation class.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
