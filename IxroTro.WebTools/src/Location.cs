/*
 * Holds everything known about one crawled URL: its address, response headers, HTTP status, title
 * and description, robots flags, minimum link depth, progress, diagnostic messages and the links
 * into and out of it. BeginParseLocation clears earlier results through Reset, asks the Verifier
 * for a HEAD or GET request and queues it with WebRequestManager. ParseResponseHeaders copies what
 * comes back into the properties, records warnings or errors by status range, and adds a link to a
 * redirect target. Setters raise PropertyChanged only when a value really changes, and a Status
 * change also recomputes Progress and raises StatusChanged. Link-collection events keep the two
 * link counts current, and ReadXml/WriteXml persist a chosen subset of the fields.
 */
using System;
using System.Linq;
using System.Xml;
using System.Net;
using System.IO;
using System.Reflection;
using System.ComponentModel;
using IxroTro.Core;
using IxroTro.WebRequester;
using System.Xml.Serialization;

namespace IxroTro.WebTools
{
	/// <summary>
	/// This class represenets an individual location within a tree of locations to be processed.
	/// </summary>
	public class Location : INotifyPropertyChanged,IXmlSerializable,IComparable<Location>,IComparable
	{
		#region Constructor

		/// <summary>
		/// Subscribes to both link collections so IncomingLinksCount and OutgoingLinksCount follow
		/// every add, delete or reset of those lists from the moment the instance exists.
		/// </summary>
		public Location()
		{
			_IncomingLinks.ListChanged += new System.ComponentModel.ListChangedEventHandler(IncomingLinks_ListChanged);
			_OutgoingLinks.ListChanged += new System.ComponentModel.ListChangedEventHandler(OutgoingLinks_ListChanged);
		}

		#endregion

		#region Public Members

		#region GUID

		/// <summary>
		/// A new identifier is made for each instance; ReadXml replaces it by writing the field
		/// directly, so loading a GUID raises no change notification. LogFilePath also uses it to
		/// name the log file.
		/// </summary>
		private Guid _GUID = Guid.NewGuid();
		public Guid GUID
		{
			get { return _GUID; }
		}

		#endregion

		#region LinkAddress

		/// <summary>
		/// Gets and sets the URL that this location represents.
		/// </summary>
		/// <value>The URL that this location represents.</value>
		private LinkAddress _LinkAddress;
		public LinkAddress LinkAddress
		{
			get { return _LinkAddress; }
			set 
			{
				if (_LinkAddress != value)
				{
					_LinkAddress = value;
					OnPropertyChanged(new PropertyChangedEventArgs("LinkAddress"));
				}
			}
		}

		#endregion

		#region Title

		/// <summary>
		/// Gets the title of the URL that is stored within this location.
		/// </summary>
		/// <value>The title of the URL that is stored within this location.</value>
		private string _Title = null;
		public string Title
		{
			get { return _Title; }
			set 
			{
				// Title and TitleLength are kept in step: a non-null title stores its length (for
				// example "Home" gives 4), and a null title clears the length. A notification is
				// raised for each of the two names.
				if (_Title != value)
				{
					_Title = value;

					if (_Title != null)
					{
						_TitleLength = _Title.Length;
					}
					else
					{
						_TitleLength = null;
					}

					OnPropertyChanged(new PropertyChangedEventArgs("Title"));
					OnPropertyChanged(new PropertyChangedEventArgs("TitleLength"));
				}
			}
		}

		private int? _TitleLength = null;
		/// <summary>
		/// Usually filled by the Title setter, not set directly.
		/// </summary>
		public int? TitleLength
		{
			get { return _TitleLength; }
			set
			{
				if (_TitleLength != value)
				{
					_TitleLength = value;
				}
			}
		}

		#endregion 

		#region Description

		private string _Description = null;
		/// <summary>
		/// Gets and sets the description for the content for the URL.
		/// </summary>
		/// <value>The text content of the URL</value>
		public string Description
		{
			get { return _Description; }
			set 
			{
				if (_Description != value)
				{
					_Description = value;

					if (_Description != null)
					{
						_DescriptionLength = _Description.Length;
					}
					else
					{
						_DescriptionLength = null;
					}
					
					OnPropertyChanged(new PropertyChangedEventArgs("Description"));
					OnPropertyChanged(new PropertyChangedEventArgs("DescriptionLength"));
				}
			}
		}


		private int? _DescriptionLength = null;
		/// <summary>
		/// Read-only and derived: the Description setter stores the text length here, or null when
		/// the description is null.
		/// </summary>
		public int? DescriptionLength
		{
			get { return _DescriptionLength; }
		}

		#endregion

		#region Match

		/// <summary>
		/// Boolean value to indicate that a match was found when a match was
		/// being looked for during the verification.
		/// </summary>
		private bool _Match = false;
		public bool Match
		{
			get { return _Match; }
			set 
			{
				if (_Match != value)
				{
					_Match = value;
					OnPropertyChanged(new PropertyChangedEventArgs("Match"));
				}
			}
		}

		#endregion

		#region ParseContent

		private bool? _ParseContent = null;
		/// <summary>
		/// Null means nothing has decided yet. ParseResponseHeaders sets it to false when the
		/// response is a redirect that carries a Location header.
		/// </summary>
		public bool? ParseContent
		{
			get { return _ParseContent; }
			set
			{
				if (_ParseContent != value)
				{
					_ParseContent = value;
					OnPropertyChanged(new PropertyChangedEventArgs("ParseContent"));
				}
			}
		}
		
		#endregion

		#region TimeOfRequest

		private DateTime? _TimeOfRequest = null;
		/// <summary>
		/// The time that this web location was requested on. This is set each time this
		/// instance processes a request for the web location. If the time has not been 
		/// set then null is returned.
		/// </summary>
		public DateTime? TimeOfRequest
		{
			get { return _TimeOfRequest; }
			set 
			{
				if (_TimeOfRequest != value)
				{
					_TimeOfRequest = value;
					OnPropertyChanged(new PropertyChangedEventArgs("TimeOfRequest"));
				}
			}
		}

		#endregion

		#region ContentLength
		/// <summary>
		/// Gets and sets the length of the content in bytes.
		/// The length is taken from the web response that this instance used to process the request.
		/// </summary>
		/// <value>The length of the tag's contents in bytes.</value>
		private long? _ContentLength = null;
		public long? ContentLength
		{
			get { return _ContentLength; }
			set 
			{
				if (_ContentLength != value)
				{
					_ContentLength = value;
					OnPropertyChanged(new PropertyChangedEventArgs("ContentLength"));
					OnPropertyChanged(new PropertyChangedEventArgs("Size"));
				}
			}
		}
		#endregion

		#region Content

		/// <summary>
		/// The raw content of html of the URL.
		/// </summary>
		private string _Content;
		public string Content
		{
			get { return _Content; }
			set 
			{
				// This setter has no equality check, so it raises its notification on every
				// assignment, even when the value is the same.
				_Content = value;
				OnPropertyChanged(new PropertyChangedEventArgs("Content"));
			}
		}

		#endregion

		#region Logging

		private string _LogFilePath = null;
		/// <summary>
		/// Built on first access and then cached, so the path stays fixed for this instance even if
		/// LinkAddress changes later. Building it also creates the folder tree, and it needs
		/// LinkAddress to be set.
		/// </summary>
		public string LogFilePath
		{
			get 
			{
				if (_LogFilePath == null)
				{
					string dir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
					string name = GUID + ".txt";
						
					// For example, host "Example.COM" and the assembly folder C:\App give
					// C:\App\History\Location\example.com\<GUID>.txt.
					_LogFilePath = Path.Combine(dir, "History", "Location", LinkAddress.Host.ToLower(), name);
					Directory.CreateDirectory(Path.GetDirectoryName(_LogFilePath));
				}

				return _LogFilePath;
			}
		}

		/// <summary>
		/// Appends a timestamped entry to this location's own log file. Any failure is swallowed,
		/// including one that happens while LogFilePath is being built, so logging never interrupts
		/// a request.
		/// </summary>
		public void LogEvent(string message)
		{
			try
			{
				// Each entry is followed by two newlines, which leaves a blank line between
				// entries.
				File.AppendAllText(this.LogFilePath, DateTime.Now.ToLongTimeString() + ": " + message + Environment.NewLine + Environment.NewLine);
			}
			catch (Exception) { }
		}

		#endregion


		#region BaseUri

		private Uri _BaseUri;
		public Uri BaseUri
		{
			get { return _BaseUri; }
			set
			{
				_BaseUri = value;
			}
		}

		#endregion

		#region FormattedFileSize

		/// <summary>
		/// Gets the size of the href location formatted with thousands separators.
		/// </summary>
		/// <param name="length">The length.</param>
		/// <returns></returns>
		public static string FormattedFileSize(long? length)
		{
			// Null becomes "-". Any other value gets group separators, so 1234567 becomes
			// "1,234,567" under a culture that uses commas, and 0 stays "0".
			if (!length.HasValue)
				return ("-");
			else
			{
				return (length.Value.ToString("#,##0"));
			}
		}

		#endregion

		#region ContentType
		/// <summary>
		/// Gets or sets the value of the Content-Type HTTP header.
		/// </summary>
		/// <value>The value of the Content-Type HTTP header.</value>
		private string _ContentType;
		public string ContentType
		{
			get { return _ContentType; }
			set 
			{
				if (_ContentType != value)
				{
					_ContentType = value;
					OnPropertyChanged(new PropertyChangedEventArgs("ContentType"));
				}
			}
		}


		#endregion

		#region LastModified
		private DateTime? _LastModified = null;
		/// <summary>
		/// Gets and sets the time that this file was last modified on.
		/// </summary>
		/// <value>The time that this file was last modified on.</value>
		public DateTime? LastModified
		{
			get 
			{
				return _LastModified; 
			}
			set 
			{
				if (_LastModified != value)
				{
					_LastModified = value;
					OnPropertyChanged(new PropertyChangedEventArgs("LastModified"));
				}
			}
		}
		#endregion

		#region Server

		/// <summary>
		/// Gets and sets the value returned by the server HTTP header.
		/// </summary>
		/// <value>The value returned by the server HTTP header.</value>
		private string _Server;
		public string Server
		{
			get { return _Server; }
			set
			{
				if (_Server != value)
				{
					_Server = value;
					OnPropertyChanged(new PropertyChangedEventArgs("Server"));
				}
			}
		}

		#endregion

		#region MetaTags

		private MetaTagCollection _MetaTags = new MetaTagCollection();
		public MetaTagCollection MetaTags
		{
			get { return _MetaTags; }
			set { _MetaTags = value; }
		}

		#endregion

		#region StatusCode
		
		/// <summary>
		/// Contains the code, if returned, that was sent from the server in the 
		/// request for this URL. This could be something such as 404 for a 'document not found'
		/// or 200 not if the request was successfull.
		/// </summary>
		private HttpStatusCode? _StatusCode;
		public HttpStatusCode? StatusCode
		{
			get { return _StatusCode; }
			set 
			{
				if (_StatusCode != value)
				{
					_StatusCode = value;
					OnPropertyChanged(new PropertyChangedEventArgs("StatusCode"));
				}
			}
		}

		#endregion

		#region StatusDescription

		private string _HttpStatus = null;
		public string HttpStatus
		{
			get { return _HttpStatus; }
			set 
			{
				if (_HttpStatus != value)
				{
					_HttpStatus = value;
					OnPropertyChanged(new PropertyChangedEventArgs("HttpStatus"));
				}
			}
		}

		#endregion

		#region TimeOfResponse

		private DateTime? _TimeOfResponse = null;
		/// <summary>
		/// The time that the web response was recived for this web location. This is set each time this
		/// instance processes a request for the web location. If the time has not been 
		/// set then null is returned.
		/// </summary>
		public DateTime? TimeOfResponse
		{
			get { return _TimeOfResponse; }
			set 
			{
				if (_TimeOfResponse != value)
				{
					_TimeOfResponse = value;
					OnPropertyChanged(new PropertyChangedEventArgs("TimeOfResponse"));
				}
			}
		}

		#endregion

		#region LastCompleted

		private DateTime? _LastCompleted = null;
		public DateTime? LastCompleted
		{
			get { return _LastCompleted; }
			set
			{
				if (_LastCompleted != value)
				{
					_LastCompleted = value;
					OnPropertyChanged(new PropertyChangedEventArgs("LastCompleted"));
				}
			}
		}

		#endregion

		#region TimeOfResponseLoaded

		private DateTime? _TimeOfResponseLoaded = null;
		/// <summary>
		/// The time that the whole of the data was loaded for this web location. 
		/// This is set each time this instance loads all the data for the web location. 
		/// If the time has not been set then null is then null is returned.
		/// </summary>
		public DateTime? TimeOfResponseLoaded
		{
			get { return _TimeOfResponseLoaded; }
			set 
			{
					if (_TimeOfResponseLoaded != value)
					{
						_TimeOfResponseLoaded = value;
						OnPropertyChanged(new PropertyChangedEventArgs("TimeOfResponseLoaded"));
						OnPropertyChanged(new PropertyChangedEventArgs("LoadTime"));
					}
			}
		}

		#endregion

		#region LoadTime

		/// <summary>
		/// Derived from the two timestamps. A request at 10:00:00 that is fully loaded at
		/// 10:00:02.5 gives 2.5 seconds. If either time is null the result is null. The
		/// TimeOfResponseLoaded setter raises the LoadTime notification for this reason.
		/// </summary>
		public TimeSpan? LoadTime
		{
			get 
			{
				if (this.TimeOfResponseLoaded != null && this.TimeOfRequest != null)
					return (this.TimeOfResponseLoaded - this.TimeOfRequest);
				else
					return (null);
			}
		}

		#endregion

		#region MinimumDepth

		private int? _MinimumDepth = null;
		/// <summary>
		/// Counts link steps from the root, which holds 0. Null means no path has been found yet,
		/// and CalcMinimumDepth fills or lowers it.
		/// </summary>
		public int? MinimumDepth
		{
			get { return _MinimumDepth; }
			set 
			{
				if (_MinimumDepth != value)
				{
					_MinimumDepth = value;
					OnPropertyChanged(new PropertyChangedEventArgs("MinimumDepth"));
				}
			}
		}

		#endregion

		#region RobotsIndex

		private bool? _RobotsIndex = null;
		public bool? RobotsIndex
		{
			get { return _RobotsIndex; }
			set
			{
				if (_RobotsIndex != value)
				{
					_RobotsIndex = value;
					OnPropertyChanged(new PropertyChangedEventArgs("RobotsIndex"));
				}
			}
		}

		#endregion

		#region RobotsFollow

		private bool? _RobotsFollow = null;
		public bool? RobotsFollow
		{
			get { return _RobotsFollow; }
			set
			{
				if (_RobotsFollow != value)
				{
					_RobotsFollow = value;
					OnPropertyChanged(new PropertyChangedEventArgs("RobotsFollow"));
				}
			}
		}

		#endregion

		#region RobotsTxtDisallow

		private bool? _RobotsTxtDisallow = null;
		public bool? RobotsTxtDisallow
		{
			get { return _RobotsTxtDisallow; }
			set
			{
				if (_RobotsTxtDisallow != value)
				{
					_RobotsTxtDisallow = value;
					OnPropertyChanged(new PropertyChangedEventArgs("RobotsTxtDisallow"));
				}
			}
		}

		#endregion

		#region IsInternal

		private bool? _IsInternal = null;
		public bool? IsInternal
		{
			get { return _IsInternal; }
			set
			{
				if (_IsInternal != value)
				{
					_IsInternal = value;
					OnPropertyChanged(new PropertyChangedEventArgs("IsInternal"));
				}
			}
		}

		#endregion

		#region IsHtml

		private bool? _IsHtml = null;
		public bool? IsHtml
		{
			get { return _IsHtml; }
			set
			{
				if (_IsHtml != value)
				{
					_IsHtml = value;
					OnPropertyChanged(new PropertyChangedEventArgs("IsHtml"));
				}
			}
		}

		#endregion

		#region Type

		private LocationType _Type = LocationType.Unknown;
		public LocationType Type
		{
			get { return _Type; }
			set 
			{
				if (_Type != value)
				{
					_Type = value;
					OnPropertyChanged(new PropertyChangedEventArgs("Type"));
				}
			}
		}

		#endregion

		#region CalcMinimumDepth

		/// <summary>
		/// Marks that CalcMinimumDepth is already running for this instance, so a cycle in the link
		/// graph that leads back here stops instead of recursing without end.
		/// </summary>
		private bool _InCalcMinimumDepth = false;
		/// <summary>
		/// Sets this location's depth to one more than the shallowest incoming source that has a
		/// known depth. When that lowers the stored value, the method calls itself on every
		/// outgoing destination so each one can lower its own depth in turn.
		/// </summary>
		public void CalcMinimumDepth()
		{
			// A re-entrant call made through a link cycle returns without doing anything.
			if (_InCalcMinimumDepth)
			{
				// do nothing
			}
			else
			{
				try
				{
					_InCalcMinimumDepth = true;

					// A depth of 0 marks the root and is left as it is. Any other stored depth is
					// only ever lowered.
					if (MinimumDepth != 0)
					{
						int? IncomingDepth = null;
						if (this.IncomingLinks != null)
						{
							// find the shortest incoming link
							foreach (LocationLink link in this.IncomingLinks)
							{
								Location sourceLocation = link.Source;
								if (sourceLocation.MinimumDepth != null)
								{
									// Keeps the smallest source depth plus one. For example,
									// sources at depths 2 and 5 give 3, and sources with a null
									// depth are ignored.
									if ((IncomingDepth == null) || (((IncomingDepth > sourceLocation.MinimumDepth + 1) && (IncomingDepth != null))))
									{
										IncomingDepth = sourceLocation.MinimumDepth + 1;
									}
								}
							}
						}

						// The depth only ever goes down, or goes from unknown to known.
						// Propagation to destinations happens only after a change, which is what
						// stops the walk on branches that are already settled.
						if ((IncomingDepth != null) && ((MinimumDepth == null) || (IncomingDepth < MinimumDepth)))
						{
							MinimumDepth = IncomingDepth;
							if (this.OutgoingLinks != null)
							{
								foreach (LocationLink link in this.OutgoingLinks)
								{
									Location nextLocation = link.Destination;
									// Each destination runs the same rule against all of its own
									// incoming links, so it picks up the new value only when that
									// value is shorter than what it already has.
									nextLocation.CalcMinimumDepth();
								}
							}
						}
					}
				}
				finally
				{
					// Cleared in finally so an exception further down the walk cannot leave this
					// location blocked for later calls.
					_InCalcMinimumDepth = false;
				}
			}
		}

		#endregion

		#region State
		/// <summary>
		/// Raised from OnStatusChanged after Progress has been recalculated for the new status.
		/// </summary>
		public event EventHandler<StatusChangedEventArgs> StatusChanged;
		
		private LocationStatus _Status = LocationStatus.Pending;
		public LocationStatus Status
		{
			get { return _Status; }
			set 
			{
				if (_Status != value)
				{
					// Captures whether Progress was exactly 1 before the change. Reset sets
					// Progress to 1 when toTop is true and then sets Status to Pending, so in that
					// case the event reports true.
					bool complete = Progress == 1;
					LocationStatus oldState = _Status;

					_Status = value;

					// The status event is raised before the Status property notification.
					OnStatusChanged(new StatusChangedEventArgs(value, oldState, complete));

					OnPropertyChanged(new PropertyChangedEventArgs("Status"));
				}
			}
		}

		/// <summary>
		/// Progress is recalculated first, so StatusChanged handlers already see the progress for
		/// the new status. LastCompleted is stamped only after the handlers have run.
		/// </summary>
		protected void OnStatusChanged(StatusChangedEventArgs args)
		{
			CalculateProgress();
			
            if (StatusChanged != null)
				StatusChanged(this, args);

			if (this.Status == LocationStatus.Complete)
				this.LastCompleted = DateTime.Now;
		}

		#endregion

		#region ErrorDetails

		private string _ErrorMessage = null;
		public string ErrorMessage
		{
			get { return _ErrorMessage; }
			set 
			{
				if (_ErrorMessage != value)
				{
					_ErrorMessage = value;
					OnPropertyChanged(new PropertyChangedEventArgs("ErrorMessage"));
				}
			}
		}

		private LocationMessageCollection _Messages = new LocationMessageCollection();
		public LocationMessageCollection Messages
		{
			get { return _Messages; }
			set { _Messages = value; }
		}

		private int _Errors = 0;
		/// <summary>
		/// Increased by AddMessage for each error-level message and set back to 0 by Reset.
		/// </summary>
		public int Errors
		{
			get { return _Errors; }
			set
			{
				if (_Errors != value)
				{
					_Errors = value;

					OnPropertyChanged(new PropertyChangedEventArgs("Errors"));
				}
			}
		}

		private int _Warnings = 0;
		public int Warnings
		{
			get { return _Warnings; }
			set
			{
				if (_Warnings != value)
				{
					_Warnings = value;

					OnPropertyChanged(new PropertyChangedEventArgs("Warnings"));
				}
			}
		}

		#endregion

		#region IncommingLinks

		private LocationLinkCollection _IncomingLinks = new LocationLinkCollection();
		public LocationLinkCollection IncomingLinks
		{
			get { return _IncomingLinks; }
		}

		private int _IncomingLinksCount = 0;
		/// <summary>
		/// Kept as a stored value, not read from the list, so that a count change raises its own
		/// PropertyChanged. IncomingLinks_ListChanged keeps it up to date.
		/// </summary>
		public int IncomingLinksCount
		{
			get 
			{ 
				return _IncomingLinksCount; 
			}
			set
			{
				if (_IncomingLinksCount != value)
				{
					_IncomingLinksCount = value;
					OnPropertyChanged(new PropertyChangedEventArgs("IncomingLinksCount"));
				}
			}
		}

		/// <summary>
		/// Only resets, additions and deletions can change the count, so other change types, such
		/// as an item changing, are ignored.
		/// </summary>
		private void IncomingLinks_ListChanged(object sender, ListChangedEventArgs e)
		{
			switch (e.ListChangedType)
			{
				case ListChangedType.Reset:
				case ListChangedType.ItemAdded:
				case ListChangedType.ItemDeleted:
					{
						this.IncomingLinksCount = this.IncomingLinks.Count;
						break;
					}
			}
		}

		#endregion

		#region OutgoingLinks

		private LocationLinkCollection _OutgoingLinks = new LocationLinkCollection();
		public LocationLinkCollection OutgoingLinks
		{
			get { return _OutgoingLinks; }
		}

		private int _OutgoingLinksCount = 0;
		public int OutgoingLinksCount
		{
			get
			{
				return _OutgoingLinksCount;
			}
			set
			{
				if (_OutgoingLinksCount != value)
				{
					_OutgoingLinksCount = value;
					OnPropertyChanged(new PropertyChangedEventArgs("OutgoingLinksCount"));
				}
			}
		}

		/// <summary>
		/// Mirrors IncomingLinks_ListChanged for the outgoing collection.
		/// </summary>
		private void OutgoingLinks_ListChanged(object sender, ListChangedEventArgs e)
		{
			switch (e.ListChangedType)
			{
				case ListChangedType.Reset:
				case ListChangedType.ItemAdded:
				case ListChangedType.ItemDeleted:
					{
						this.OutgoingLinksCount = this.OutgoingLinks.Count;
						break;
					}
			}
		}

		#endregion

		#region Progress

		/// <summary>
		/// Raised on every real change of Progress, before the PropertyChanged notification for it.
		/// </summary>
		public event EventHandler Progressed;
		
		private int _Progress = 0;
		/// <summary>
		/// A percentage from 0 to 100 that CalculateProgress sets from Status. Reset may briefly
		/// set it to 1 to mark a toTop request.
		/// </summary>
		public int Progress
		{
			get { return _Progress; }
			set 
			{
				if (_Progress != value)
				{
					_Progress = value;
					OnProgressed();
					OnPropertyChanged(new PropertyChangedEventArgs("Progress"));
				}
			}
		}

		protected void OnProgressed()
		{
			if (Progressed != null)
				Progressed(this, EventArgs.Empty);
		}

		#endregion

		#region LoadProgress

		private double _LoadProgress = 0.0;
		/// <summary>
		/// Expected as a fraction from 0 to 1. Every change recomputes Progress, but that only has
		/// an effect while Status is DataLoading.
		/// </summary>
		public double LoadProgress
		{
			get { return _LoadProgress; }
			set
			{
				if (_LoadProgress != value)
				{
					_LoadProgress = value;
					OnLoadProgressed();
					OnPropertyChanged(new PropertyChangedEventArgs("LoadProgress"));
				}
			}
		}

		protected void OnLoadProgressed()
		{
			this.CalculateProgress();
		}

		#endregion

		#endregion

		#region Protected Members

		#region CalculateProgress

		/// <summary>
		/// Maps the status to a fixed percentage: 0 while pending, 10, 20 and 30 for the request
		/// stages, 40 to 80 while loading, 90 while processing, and 100 once complete, excluded or
		/// errored. Any unlisted status gives 0.
		/// </summary>
		protected void CalculateProgress()
		{
			switch (this.Status)
			{
				case LocationStatus.Pending:
					{
						this.Progress = 0;
						break;
					}
				case LocationStatus.RobotsTxtRequested:
					{
						this.Progress = 10;
						break;
					}
				case LocationStatus.HeaderRequested:
					{
						this.Progress = 20;
						break;
					}
				case LocationStatus.DataRequested:
					{
						this.Progress = 30;
						break;
					}
				case LocationStatus.DataLoading:
					{
						// The fraction is scaled onto 40–80 and cut to a whole number.
						// LoadProgress 0.5 gives 60, and 0.99 gives 40 + 39 = 79.
						this.Progress = 40 + (int)((LoadProgress * 40));
						break;
					}
				case LocationStatus.DataProcessing:
					{
						this.Progress = 90;
						break;
					}
				// Finished, excluded and failed locations all count as fully progressed.
				case LocationStatus.Complete:
				case LocationStatus.Excluded:
				case LocationStatus.Errored:
					{
						this.Progress = 100;
						break;
					}
				default:
					{
						this.Progress = 0;
						break;
					}
			}
		}

		#endregion

		#region Reset

		/// <summary>
		/// Clears the results of any earlier fetch so the location can be requested again.
		/// Description, Content, Match, ParseContent, MinimumDepth, IsInternal, RobotsTxtDisallow,
		/// LastCompleted and MetaTags are left as they are.
		/// </summary>
		public void Reset(Verifier verifier, bool toTop)
		{
            ErrorMessage = null;
            TimeOfRequest = null;
            TimeOfResponse = null;
            TimeOfResponseLoaded = null;
            StatusCode = null;
            HttpStatus = null;
            ContentLength = null;
            ContentType = null;
            LastModified = null;
            Server = null;
            Title = null;
            LoadProgress = 0;
            // Progress is set before Status. That way the Status setter, when the status changes,
            // reports the 1 used for toTop as its complete flag before CalculateProgress sets
            // Pending back to 0.
            Progress = toTop ? 1 : 0;
            IsHtml = null;
            Type = LocationType.Unknown;
            RobotsIndex = null;
            RobotsFollow = null;

            // The outgoing links are handed to the verifier to clear, not cleared here.
            if (this._OutgoingLinks != null)
                verifier.ClearLocationLinkCollection(this._OutgoingLinks);

            // Setting Pending raises StatusChanged and recalculates Progress, but only if the
            // status was something else.
            Status = LocationStatus.Pending;

            verifier.UpdateLocationStates(this);

            // Flags any request still attached as aborted and detaches it. This also clears the
            // busy marker that BeginParseLocation checks.
            if (WebRequestDetails != null)
            {
                WebRequestDetails.Abort = true;
                WebRequestDetails = null;
            }

            this.Messages.Clear();
            this.Errors = 0;
            this.Warnings = 0;
		}

		#endregion

		#region ParseContentType

		/// <summary>
		/// Keeps only the media type. "text/html; charset=iso-8859-1" becomes "text/html", and "
		/// Text/HTML " becomes "text/html". Spaces inside the value are removed as well.
		/// </summary>
		private string ParseContentType(string responseContentType)
		{
			//eg. text/html; charset=iso-8859-1
			string contentType = responseContentType;
			if (contentType.Contains(";"))
				contentType = contentType.Substring(0, contentType.IndexOf(";"));

			return contentType.Trim().Replace(" ", "").ToLower();
		}

		#endregion

		#region ParseResponseHeaders

		/// <summary>
		/// Copies the status and headers from a response into this location, calls
		/// verifier.UpdateLocationStates, then turns the status code into a readable HttpStatus, a
		/// warning or error message, and, for a redirect with a Location header, a new link. With a
		/// null response only the later steps run, and they use whatever StatusCode already holds.
		/// </summary>
		public void ParseResponseHeaders(WebResponse webResponse,Verifier verifier)
		{
			if (webResponse != null)
			{
				if (webResponse is HttpWebResponse)
				{
					HttpWebResponse httpWebResponse = (HttpWebResponse)webResponse;
					
					
					// Reading StatusCode and LastModified is each wrapped on its own, so a failure
					// in one leaves the previous value of that property and does not stop the rest
					// of the header copy.
					try{StatusCode = httpWebResponse.StatusCode;}
                    catch { } //this barfs on certain Microsoft files and urls
					Server = httpWebResponse.Server;
					try { LastModified = httpWebResponse.LastModified; }
                    catch { } //this barfs on certain urls  
				}
				
				// Content type and length are read for any WebResponse, not only HTTP ones.
				ContentType = this.ParseContentType(webResponse.ContentType);
				ContentLength = webResponse.ContentLength;
			}

			// Called whether or not a response was given.
			verifier.UpdateLocationStates(this);

			string statusStr = null;
			bool redirect = false;

			if (this.StatusCode != null)
			{
				statusStr = this.StatusCode.ToString();
				redirect = false;
				// These codes count as redirects for the link step below. This includes 304
				// NotModified and 306, which HttpStatusCode calls Unused.
				switch (this.StatusCode)
				{
					case HttpStatusCode.MultipleChoices:
					case HttpStatusCode.MovedPermanently:
					case HttpStatusCode.Found:
					case HttpStatusCode.SeeOther:
					case HttpStatusCode.NotModified:
					case HttpStatusCode.UseProxy:
					case HttpStatusCode.Unused:
					case HttpStatusCode.TemporaryRedirect:
						{
							redirect = true;
							break;
						}
				}

				int status = (int)this.StatusCode;
				// Combines the number and the enum name, for example "301 MovedPermanently" or
				// "404 NotFound".
				string httpStatus = status.ToString() + " " + statusStr;
				string destination = null;
				if (webResponse != null && webResponse.Headers["Location"] != null)
				{
					destination = webResponse.Headers["Location"];
				}

				this.HttpStatus = httpStatus;

				// The branches are checked in order. 301 gets its own warning, any other 3xx,
				// including 304, gets the general redirect warning, 400 is reported as a missing
				// destination, other 4xx codes get a general error, and 5xx codes a server error.
				// Codes below 300 add no message.
				if (status == 301)
				{
					this.AddMessage(LocationMessageLevel.Warning, httpStatus + ": Avoid Redirects. If possible update the link to point to the final destination.");
				}
				else if (status >= 300 && status < 400)
				{
					this.AddMessage(LocationMessageLevel.Warning, httpStatus + ": Avoid Redirects. If the link has perminantly moved then change this to a 301 redirect.");
				}
				else if (status == 400)
				{
					this.AddMessage(LocationMessageLevel.Error, httpStatus + ": The destination does not exist, please update this link or remove it.");
				}
				else if (status >= 400 && status < 500)
				{
					this.AddMessage(LocationMessageLevel.Error, httpStatus + ": It was not possible to complete the request. This maybe because the destination does not like this spider. Please test it to see if it's OK.");
				}
				else if (status >= 500 && status < 600)
				{
					this.AddMessage(LocationMessageLevel.Error, httpStatus + ": The destination has a major issue. This may be a temporary problem at their end.");
				}

				// A redirect without a Location header adds only the warning above. When the
				// header is present, content parsing is turned off and the target is added as a
				// new link through the verifier.
				if (redirect && destination != null)
				{
					this.ParseContent = false;
					verifier.AddLocationLink(this, destination, httpStatus, false, String.Empty, true);
				}
			}
		}

		#endregion

		#region BeginLoadData

		/// <summary>
		/// Lock object that makes concurrent BeginParseLocation calls on the same location run one
		/// at a time, so at most one of them attaches a request.
		/// </summary>
		private object _BeginParseLocationSync = new object();
		public void BeginParseLocation(Verifier verifier)
		{
			BeginParseLocation(verifier, false);
		}

		/// <summary>
		/// Starts a fresh fetch: it resets the location, builds a HEAD or GET request through the
		/// verifier, wraps it in LocationWebRequestDetails and queues it with WebRequestManager.
		/// Failures while doing this are recorded on the location as an Errored status, not thrown.
		/// </summary>
		public void BeginParseLocation(Verifier verifier,bool toTop)
		{
			using (TimedLock.Lock(_BeginParseLocationSync))
			{
				// An attached WebRequestDetails acts as a busy marker, so a location that already
				// has a request is not queued again. Reset clears the marker, but only runs after
				// this check.
				if (WebRequestDetails != null)
					return;

				this.LogEvent("BeginParseLocation");

				// Reset runs inside the lock and before the URL check, so even a location with no
				// URL loses its earlier results.
				this.Reset(verifier, toTop);

				try
				{
					string refrerUrl = null;
					// The first incoming link's source, when present and addressed, is used as the
					// referrer for the request.
					if (this.IncomingLinksCount > 0 && this.IncomingLinks[0].Source.LinkAddress.OriginalUri != null)
						refrerUrl = this.IncomingLinks[0].Source.LinkAddress.OriginalUri.OriginalString;
			
					if (LinkAddress.OriginalUri == null)
						throw new Exception("Location has no URL");

					WebRequest request = null;

					// HEAD is used only when no request time is recorded and the verifier says to
					// load headers first. Otherwise a full GET is made, and LastModified is passed
					// along in both cases.
					if (
						(this.TimeOfRequest == null) &&
						(verifier.Location_ShouldLoadHeadersFirst(this))
						)
						request = verifier.CreateRequest(this.LinkAddress.OriginalUri, @"HEAD", refrerUrl, LastModified);
					else
						request = verifier.CreateRequest(this.LinkAddress.OriginalUri, @"GET", refrerUrl, LastModified);

					// The details are fully filled in before queueing, because the queued object
					// carries the verifier and the location it belongs to.
					this.WebRequestDetails = new LocationWebRequestDetails();
					WebRequestDetails.Priority = verifier.Location_RequestPriority(this);
					this.WebRequestDetails.Request = request;
					this.WebRequestDetails.Verifier = verifier;
					this.WebRequestDetails.Location = this;

					// WebRequestDetails is assigned before this call, so the busy check above
					// already sees the request while it waits in the queue.
					WebRequestManager.Instance.QueueRequest(WebRequestDetails);

					// Set only after a request has been queued without an exception.
					verifier.Playing = true;
				}
				catch (WebException ex)
				{

					this.ErrorMessage = "Request: " + ex.Message;
					// A WebException may carry the server's error response. Parsing it still
					// records the status code and its message, so a 404, for example, is reported
					// as such.
					this.ParseResponseHeaders((HttpWebResponse)ex.Response, verifier);
					this.Status = LocationStatus.Errored;
					this.LogEvent("BeginParseLocation WebException:" + ex.Message + Environment.NewLine + ex.StackTrace);
				}
				catch (Exception ex)
				{
					// Unlike the WebException branch, the stored error here includes the stack
					// trace.
					this.ErrorMessage = "Request: " + ex.Message + Environment.NewLine + ex.StackTrace;
					this.Status = LocationStatus.Errored;
					this.LogEvent("BeginParseLocation Exception:" + ex.Message + Environment.NewLine + ex.StackTrace);
				}
			}
		}

		#endregion

		#region OnPropertyChanged

		/// <summary>
		/// An exception thrown by a subscriber is discarded here, so it never escapes from the
		/// property setter that raised the notification.
		/// </summary>
		protected void OnPropertyChanged(PropertyChangedEventArgs e)
		{
			try
			{
				if (this._PropertyChanged != null)
					this._PropertyChanged(this, e);
			}
			catch (Exception)
			{
			}
		}

		#endregion

		#endregion

		#region IXmlSerializable Members

		System.Xml.Schema.XmlSchema IXmlSerializable.GetSchema()
		{
			return null;
		}

		/// <summary>
		/// Reads the child elements of a Location element in any order. Empty or unknown elements
		/// are skipped, and each known element is applied through its property, so the usual change
		/// notifications fire during loading.
		/// </summary>
		void IXmlSerializable.ReadXml(XmlReader reader)
		{
			if (reader.IsEmptyElement)
			{
				reader.Skip();
			}
			else
			{
				reader.ReadStartElement();
				while (reader.NodeType != XmlNodeType.EndElement)
				{
					// Self-closing child elements such as <Title/> are skipped, so they leave the
					// property unchanged instead of setting an empty value.
					if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
					{
						switch (reader.Name)
						{
							case "GUID":
								// Assigned to the field because GUID has no setter.
								this._GUID = new Guid(reader.ReadElementContentAsString());
								break;
							case "LinkAddress":
								// A new LinkAddress reads its own content from the reader's
								// current position.
								this.LinkAddress = new LinkAddress();
								((IXmlSerializable)this.LinkAddress).ReadXml(reader);
								break;
							case "Title":
								this.Title = reader.ReadElementContentAsString();
								break;
							case "Description":
								this.Description = reader.ReadElementContentAsString();
								break;
							case "ParseContent":
								this.ParseContent = reader.ReadElementContentAsBoolean();
								break;
							case "ContentLength":
								this.ContentLength = reader.ReadElementContentAsLong();
								break;
							case "ContentType":
								this.ContentType = reader.ReadElementContentAsString();
								break;
							case "LastModified":
								this.LastModified = reader.ReadElementContentAsDateTime();
								break;
							case "LastCompleted":
								this.LastCompleted = reader.ReadElementContentAsDateTime();
								break;
							case "TimeOfRequest":
								this.TimeOfRequest = reader.ReadElementContentAsDateTime();
								break;
							case "TimeOfResponse":
								this.TimeOfResponse = reader.ReadElementContentAsDateTime();
								break;
							case "TimeOfResponseLoaded":
								this.TimeOfResponseLoaded = reader.ReadElementContentAsDateTime();
								break;
							case "Server":
								this.Server = reader.ReadElementContentAsString();
								break;
							case "MinimumDepth":
								this.MinimumDepth = reader.ReadElementContentAsInt();
								break;
							case "IsHtml":
								this.IsHtml = reader.ReadElementContentAsBoolean();
								break;
							case "IsInternal":
								this.IsInternal = reader.ReadElementContentAsBoolean();
								break;
							case "RobotsIndex":
								this.RobotsIndex = reader.ReadElementContentAsBoolean();
								break;
							case "RobotsFollow":
								this.RobotsFollow = reader.ReadElementContentAsBoolean();
								break;
							case "RobotsTxtDisallow":
								this.RobotsTxtDisallow = reader.ReadElementContentAsBoolean();
								break;
							case "Status":
								// Parsed by enum name, which matches what WriteXml writes.
								// Assigning through the property also raises StatusChanged and
								// recalculates Progress.
								this.Status = (LocationStatus)Enum.Parse(typeof(LocationStatus), reader.ReadElementContentAsString());
								break;
							case "StatusCode":
								this.StatusCode = (HttpStatusCode)Enum.Parse(typeof(HttpStatusCode), reader.ReadElementContentAsString());
								break;
							// Accepts both element names for the same value. WriteXml only writes
							// HttpStatus.
							case "StatusDescription":
							case "HttpStatus":
								this.HttpStatus = reader.ReadElementContentAsString();
								break;
							case "ErrorMessage":
								this.ErrorMessage = reader.ReadElementContentAsString();
								break;
							case "MetaTags":
								this.MetaTags = new MetaTagCollection();
								((IXmlSerializable)this.MetaTags).ReadXml(reader);
								break;
							// IncomingLinksCount, OutgoingLinksCount, Errors, Warnings and
							// Messages are written by WriteXml but arrive here, so they are not
							// restored from XML.
							default:
								reader.Skip();
								break;
						}
					}
					else
					{
						reader.Skip();
					}

					// Moves past whitespace and comments to the next element or to the closing
					// tag, so the loop condition sees a real node.
					reader.MoveToContent();
				}

				reader.ReadEndElement();
			}
		}

		/// <summary>
		/// Writes GUID and Status every time, and the other values only when they are set. Dates
		/// use RoundtripKind so their DateTimeKind survives a reload, and nested objects write
		/// themselves inside their own wrapper element.
		/// </summary>
		void IXmlSerializable.WriteXml(XmlWriter writer)
		{
			writer.WriteElementString("GUID", this.GUID.ToString());

			if (this.LinkAddress != null)
			{
				writer.WriteStartElement("LinkAddress");
				((IXmlSerializable)this.LinkAddress).WriteXml(writer);
				writer.WriteEndElement();
			}
			if (this.Title != null)
				writer.WriteElementString("Title", this.Title);

			if (this.Description != null)
				writer.WriteElementString("Description", this.Description);

			if (this.ParseContent != null)
				writer.WriteElementString("ParseContent", XmlConvert.ToString(this.ParseContent.Value));

			if (this.ContentLength != null)
				writer.WriteElementString("ContentLength", XmlConvert.ToString(this.ContentLength.Value));

			if (this.LastModified != null)
				writer.WriteElementString("LastModified", XmlConvert.ToString(this.LastModified.Value,XmlDateTimeSerializationMode.RoundtripKind));

			if (this.LastCompleted != null)
				writer.WriteElementString("LastCompleted", XmlConvert.ToString(this.LastCompleted.Value, XmlDateTimeSerializationMode.RoundtripKind));

			if (this.TimeOfRequest != null)
				writer.WriteElementString("TimeOfRequest", XmlConvert.ToString(this.TimeOfRequest.Value, XmlDateTimeSerializationMode.RoundtripKind));

			if (this.TimeOfResponse != null)
				writer.WriteElementString("TimeOfResponse", XmlConvert.ToString(this.TimeOfResponse.Value, XmlDateTimeSerializationMode.RoundtripKind));

			if (this.TimeOfResponseLoaded != null)
				writer.WriteElementString("TimeOfResponseLoaded", XmlConvert.ToString(this.TimeOfResponseLoaded.Value, XmlDateTimeSerializationMode.RoundtripKind));

			if (this.Server != null)
				writer.WriteElementString("Server", this.Server);

			if (this.MinimumDepth != null)
				writer.WriteElementString("MinimumDepth", XmlConvert.ToString(this.MinimumDepth.Value));

			if (this.IsHtml != null)
				writer.WriteElementString("IsHtml", XmlConvert.ToString(this.IsHtml.Value));

			if (this.IsInternal != null)
				writer.WriteElementString("IsInternal", XmlConvert.ToString(this.IsInternal.Value));

			if (this.RobotsIndex != null)
				writer.WriteElementString("RobotsIndex", XmlConvert.ToString(this.RobotsIndex.Value));

			if (this.RobotsFollow != null)
				writer.WriteElementString("RobotsFollow", XmlConvert.ToString(this.RobotsFollow.Value));

			if (this.RobotsTxtDisallow != null)
				writer.WriteElementString("RobotsTxtDisallow", XmlConvert.ToString(this.RobotsTxtDisallow.Value));

			// Written with the enum name, which is the form that ReadXml parses back.
			writer.WriteElementString("Status", this.Status.ToString());

			if (this.StatusCode != null)
				writer.WriteElementString("StatusCode", this.StatusCode.ToString());

			if (this.HttpStatus != null)
				writer.WriteElementString("HttpStatus", this.HttpStatus);

			if (this.ErrorMessage != null)
				writer.WriteElementString("ErrorMessage", this.ErrorMessage);

			// Skipped when empty as well as when null.
			if (!string.IsNullOrEmpty(this.ContentType))
				writer.WriteElementString("ContentType", this.ContentType);

			if (this.MetaTags.Count > 0)
			{
				writer.WriteStartElement("MetaTags");
				((IXmlSerializable)this.MetaTags).WriteXml(writer);
				writer.WriteEndElement();
			}

			// The counts and totals are always written, even when zero.
			writer.WriteElementString("IncomingLinksCount", XmlConvert.ToString(this.IncomingLinksCount));
			writer.WriteElementString("OutgoingLinksCount", XmlConvert.ToString(this.OutgoingLinksCount));

			writer.WriteElementString("Errors", XmlConvert.ToString(this.Errors));
			writer.WriteElementString("Warnings", XmlConvert.ToString(this.Warnings));
			if (this.Messages.Count > 0)
			{
				writer.WriteStartElement("Messages");
				((IXmlSerializable)this.Messages).WriteXml(writer);
				writer.WriteEndElement();
			}
		}

		/// <summary>
		/// Stores the message and increments Errors or Warnings to match its level. Information
		/// messages are only stored. Every message is also written to the location's log file.
		/// </summary>
		public void AddMessage(LocationMessageLevel level, string message)
		{
			this.Messages.Add(new LocationMessage(level, message));
			switch (level)
			{
				case LocationMessageLevel.Error:
					this.Errors++;
					break;
				case LocationMessageLevel.Warning:
					this.Warnings++;
					break;
				case LocationMessageLevel.Information:
					break;
			}
			this.LogEvent("Message (" + level.ToString() + "):" + message);
		}

		#endregion

		#region ToString

		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		/// <returns>
		/// A string that represents the current object.
		/// </returns>
		public override string ToString()
		{
			return this.LinkAddress.ToString();
		}

		#endregion

		#region IComparable<Location> Members

		/// <summary>
		/// Locations are ordered by comparing their LinkAddress values.
		/// </summary>
		int IComparable<Location>.CompareTo(Location other)
		{
			return ((IComparable<LinkAddress>)this.LinkAddress).CompareTo(other.LinkAddress);
		}

		#endregion

		#region IComparable Members

		int IComparable.CompareTo(object obj)
		{
            // Casts the argument to Location and uses the generic comparison.
            return ((IComparable<Location>)this).CompareTo((Location)obj);
		}

		#endregion

		#region Fields

		/// <summary>
		/// Non-null while a request is attached. BeginParseLocation sets it and uses it as its busy
		/// marker, and Reset aborts and clears it.
		/// </summary>
		public LocationWebRequestDetails WebRequestDetails;

		#endregion

		#region INotifyPropertyChanged Members

		private PropertyChangedEventHandler _PropertyChanged;
		/// <summary>
		/// Implemented explicitly, so subscribers must go through the INotifyPropertyChanged
		/// interface. Handlers are kept in _PropertyChanged, which OnPropertyChanged invokes.
		/// </summary>
		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
		{
			add
			{
				this._PropertyChanged += value;
			}
			remove
			{
				this._PropertyChanged -= value;
			}
		}

		#endregion
	}
}
