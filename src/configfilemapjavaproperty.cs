/*
 * Maps a logical configuration setting name to the section and key under which it is stored in a
 * configuration file. executePrivate compares the input against a fixed chain of names with
 * StringUtil.StrCmp and sets both outputs in the first branch that matches; no database work is
 * done, and initialize only resets the error code. A name missing from the chain falls through to
 * section "Client" with the input itself as the key. Several names share one key: the Datasource,
 * Port and DB names of a connection all map to DB_URL. execute returns the section through out and
 * the key through ref, while executeUdp returns the key.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Data;
using GeneXus.Data.NTier;
using com.jalnora.gxportal;
namespace com.jalnora.gxportal
{
	/// <summary>
	/// Pure string mapping; the result depends only on the input name.
	/// </summary>
	public class configfilemapjavaproperty : GXProcedure
	{
		public configfilemapjavaproperty( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetTheme("GXportalTheme");
		}

		public configfilemapjavaproperty( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public   void execute( string aP0_ConfigFileProperty ,
                            out string aP1_PropertySection ,
                            ref string aP2_PropertyName )
		{
			this.AV8ConfigFileProperty = aP0_ConfigFileProperty;
			this.AV10PropertySection = "" ;
			// The ref value is copied in, but every branch of executePrivate assigns
			// AV9PropertyName, so the value passed in never reaches the result.
			this.AV9PropertyName = aP2_PropertyName;
			initialize();
			executePrivate();
			aP1_PropertySection=this.AV10PropertySection;
			aP2_PropertyName=this.AV9PropertyName;
		}

		public string executeUdp( string aP0_ConfigFileProperty ,
                                  out string aP1_PropertySection )
		{
			this.AV8ConfigFileProperty = aP0_ConfigFileProperty;
			this.AV10PropertySection = "" ;
			// executeUdp has no ref argument, so it seeds the name from the aP2_PropertyName
			// field; executePrivate overwrites it in every branch.
			this.AV9PropertyName = aP2_PropertyName;
			initialize();
			executePrivate();
			aP1_PropertySection=this.AV10PropertySection;
			aP2_PropertyName=this.AV9PropertyName;
			return AV9PropertyName ;
		}

		public void executeSubmit( string aP0_ConfigFileProperty ,
                                   out string aP1_PropertySection ,
                                   ref string aP2_PropertyName )
		{
			configfilemapjavaproperty objconfigfilemapjavaproperty;
			objconfigfilemapjavaproperty = new configfilemapjavaproperty();
			objconfigfilemapjavaproperty.AV8ConfigFileProperty = aP0_ConfigFileProperty;
			objconfigfilemapjavaproperty.AV10PropertySection = "" ;
			objconfigfilemapjavaproperty.AV9PropertyName = aP2_PropertyName;
			objconfigfilemapjavaproperty.initialize();
			// The work runs on a pool thread against a separate instance. The out value is read
			// from this instance and the ref value from that one, so neither carries the mapped
			// result.
			System.Threading.ThreadPool.QueueUserWorkItem(objconfigfilemapjavaproperty.executePrivateCatch);
			aP1_PropertySection=this.AV10PropertySection;
			aP2_PropertyName=objconfigfilemapjavaproperty.AV9PropertyName;
		}

		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("GXportal52Setup_HF", e);
				// Not rethrown: on a pool thread an unhandled exception would end the process.
			}
		}

		private void executePrivate( )
		{
			// Branches are tested in order and the first match sets both outputs; each input name
			// appears only once in the chain.
			if ( StringUtil.StrCmp(AV8ConfigFileProperty, "GXportalDBMS") == 0 )
			{
				AV10PropertySection = "Client";
				AV9PropertyName = "GXportalDBMS";
			}
			else
			{
				if ( StringUtil.StrCmp(AV8ConfigFileProperty, "GXportalEnvironment") == 0 )
				{
					AV10PropertySection = "Client";
					AV9PropertyName = "GXportalEnvironment";
				}
				else
				{
					if ( StringUtil.StrCmp(AV8ConfigFileProperty, "GXportalSearchIndexPath") == 0 )
					{
						AV10PropertySection = "Client";
						AV9PropertyName = "GXportalSearchIndexPath";
					}
					else
					{
						if ( StringUtil.StrCmp(AV8ConfigFileProperty, "GXportalSearchIndexTimer") == 0 )
						{
							AV10PropertySection = "Client";
							AV9PropertyName = "GXportalSearchIndexTimer";
						}
						else
						{
							if ( StringUtil.StrCmp(AV8ConfigFileProperty, "GXportalShowLicenses") == 0 )
							{
								AV10PropertySection = "Client";
								AV9PropertyName = "GXportalShowLicenses";
							}
							else
							{
								// Connection-Default-* names use section "default|DEFAULT". For
								// example, "Connection-Default-User" gives ("default|DEFAULT",
								// "USER_ID").
								if ( StringUtil.StrCmp(AV8ConfigFileProperty, "Connection-Default-DBMS") == 0 )
								{
									AV10PropertySection = "default|DEFAULT";
									AV9PropertyName = "JDBC_DRIVER";
								}
								else
								{
									if ( StringUtil.StrCmp(AV8ConfigFileProperty, "Connection-Default-Datasource") == 0 )
									{
										AV10PropertySection = "default|DEFAULT";
										AV9PropertyName = "DB_URL";
									}
									else
									{
										// Port and DB share the DB_URL key with Datasource. All
										// three names give ("default|DEFAULT", "DB_URL"), so the
										// result alone does not show which one was asked for.
										if ( StringUtil.StrCmp(AV8ConfigFileProperty, "Connection-Default-Port") == 0 )
										{
											AV10PropertySection = "default|DEFAULT";
											AV9PropertyName = "DB_URL";
										}
										else
										{
											if ( StringUtil.StrCmp(AV8ConfigFileProperty, "Connection-Default-DB") == 0 )
											{
												AV10PropertySection = "default|DEFAULT";
												AV9PropertyName = "DB_URL";
											}
											else
											{
												if ( StringUtil.StrCmp(AV8ConfigFileProperty, "Connection-Default-User") == 0 )
												{
													AV10PropertySection = "default|DEFAULT";
													AV9PropertyName = "USER_ID";
												}
												else
												{
													if ( StringUtil.StrCmp(AV8ConfigFileProperty, "Connection-Default-Password") == 0 )
													{
														AV10PropertySection = "default|DEFAULT";
														AV9PropertyName = "USER_PASSWORD";
													}
													else
													{
														if ( StringUtil.StrCmp(AV8ConfigFileProperty, "CS_BLOB_PATH") == 0 )
														{
															AV10PropertySection = "Client";
															AV9PropertyName = "CS_BLOB_PATH";
														}
														else
														{
															// STATIC_CONTENT is the only Client-section name
															// stored under a different key, WEB_IMAGE_DIR.
															if ( StringUtil.StrCmp(AV8ConfigFileProperty, "STATIC_CONTENT") == 0 )
															{
																AV10PropertySection = "Client";
																AV9PropertyName = "WEB_IMAGE_DIR";
															}
															else
															{
																if ( StringUtil.StrCmp(AV8ConfigFileProperty, "DocumentTypeDTD") == 0 )
																{
																	AV10PropertySection = "Client";
																	AV9PropertyName = "DocumentTypeDTD";
																}
																else
																{
																	// The raw key names JDBC_DRIVER and DB_URL are also
																	// accepted. They give the same pair as
																	// Connection-Default-DBMS and
																	// Connection-Default-Datasource.
																	if ( StringUtil.StrCmp(AV8ConfigFileProperty, "JDBC_DRIVER") == 0 )
																	{
																		AV10PropertySection = "default|DEFAULT";
																		AV9PropertyName = "JDBC_DRIVER";
																	}
																	else
																	{
																		if ( StringUtil.StrCmp(AV8ConfigFileProperty, "DB_URL") == 0 )
																		{
																			AV10PropertySection = "default|DEFAULT";
																			AV9PropertyName = "DB_URL";
																		}
																		else
																		{
																			// Connection-GXportal-* names mirror the default
																			// connection's keys but under section
																			// "default|GXPORTAL"; "Connection-GXportal-Password"
																			// gives ("default|GXPORTAL", "USER_PASSWORD").
																			if ( StringUtil.StrCmp(AV8ConfigFileProperty, "Connection-GXportal-Datasource") == 0 )
																			{
																				AV10PropertySection = "default|GXPORTAL";
																				AV9PropertyName = "DB_URL";
																			}
																			else
																			{
																				if ( StringUtil.StrCmp(AV8ConfigFileProperty, "Connection-GXportal-Port") == 0 )
																				{
																					AV10PropertySection = "default|GXPORTAL";
																					AV9PropertyName = "DB_URL";
																				}
																				else
																				{
																					if ( StringUtil.StrCmp(AV8ConfigFileProperty, "Connection-GXportal-DB") == 0 )
																					{
																						AV10PropertySection = "default|GXPORTAL";
																						AV9PropertyName = "DB_URL";
																					}
																					else
																					{
																						if ( StringUtil.StrCmp(AV8ConfigFileProperty, "Connection-GXportal-User") == 0 )
																						{
																							AV10PropertySection = "default|GXPORTAL";
																							AV9PropertyName = "USER_ID";
																						}
																						else
																						{
																							if ( StringUtil.StrCmp(AV8ConfigFileProperty, "Connection-GXportal-Password") == 0 )
																							{
																								AV10PropertySection = "default|GXPORTAL";
																								AV9PropertyName = "USER_PASSWORD";
																							}
																							else
																							{
																								// The prefixed raw keys GXPORTAL_JDBC_DRIVER and
																								// GXPORTAL_DB_URL map onto the same GXPORTAL section
																								// keys without the prefix.
																								if ( StringUtil.StrCmp(AV8ConfigFileProperty, "GXPORTAL_JDBC_DRIVER") == 0 )
																								{
																									AV10PropertySection = "default|GXPORTAL";
																									AV9PropertyName = "JDBC_DRIVER";
																								}
																								else
																								{
																									if ( StringUtil.StrCmp(AV8ConfigFileProperty, "GXPORTAL_DB_URL") == 0 )
																									{
																										AV10PropertySection = "default|GXPORTAL";
																										AV9PropertyName = "DB_URL";
																									}
																									else
																									{
																										// Fallback for every other input. "MyKey" gives
																										// ("Client", "MyKey"), and an empty input gives
																										// section "Client" with an empty key.
																										AV10PropertySection = "Client";
																										AV9PropertyName = AV8ConfigFileProperty;
																									}
																								}
																							}
																						}
																					}
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			// Runs for every input, since each path through the chain ends here.
			cleanup();
		}

		protected void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance created its own context.
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Nothing else needs setting up: there is no cursor, and all outputs are assigned in
		/// execute or executePrivate.
		/// </summary>
		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private string AV8ConfigFileProperty ;
		private string AV9PropertyName ;
		private string AV10PropertySection ;
		/// <summary>
		/// Read only by executeUdp, which has no ref argument of its own.
		/// </summary>
		private string aP2_PropertyName ;
		private string aP1_PropertySection ;
	}

}
