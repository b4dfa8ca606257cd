/*
 * Wraps a Java search page state object for .NET. Each property and ComponentN method calls one
 * no-argument Java method on the wrapped instance, found by its JNI name and descriptor, and turns
 * the returned local reference into a .NET string, a managed peer, or a JavaList/JavaDictionary
 * over the Java collection. The public constructor and Copy take the same 26 values in the same
 * order. They turn each string, list and map into a new JNI local reference, pass objects that
 * already have Java peers by their existing handle, call Java, then delete the local references
 * they made and keep the managed arguments alive until the call returns. The instance keeps no
 * managed fields, so every read goes back to the Java object. All members share the static
 * _members table, which holds the Java class and resolves method IDs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State {
	
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchPageState']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/redux/searchpage/state/SearchPageState", DoNotGenerateAcw=true)]
	public sealed unsafe class SearchPageState : global::Java.Lang.Object {
		/// <summary>
		/// Read-only: there is no setter, so this value can only be given as the seventh argument
		/// (index 6, currentSearch) of the constructor or Copy. A null Java result reads back as
		/// null.
		/// </summary>
		public string? CurrentSearch {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchPageState']/method[@name='getCurrentSearch' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCurrentSearch", "()Ljava/lang/String;", "")]
			get  {
				// The id joins the Java method name and its JNI descriptor with a dot, and
				// _members uses it as the lookup key for the method ID. The descriptor means no
				// arguments and a java.lang.String result; if it stops matching the Java method,
				// the lookup fails at run time rather than at compile time.
				const string __id = "getCurrentSearch.()Ljava/lang/String;";
		
				// Calls the Java getter nonvirtually on this peer's Java object, with null for the
				// argument array because the method takes none. The result is a JNI local
				// reference that the next line must consume.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString copies the Java string's characters into a new .NET string.
				// TransferLocalRef lets it release the local reference, so repeated reads do not
				// pile up references, and a zero handle gives null.
				return Android.Runtime.JNIEnv.GetString (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Keys are SearchSubcategoryDomain peers and values are strings. The Java side receives
		/// this as constructor or Copy argument index 12 (domainEntity), and nextCursor at index 11
		/// has exactly the same managed type.
		/// </summary>
		public global::System.Collections.Generic.IDictionary<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchSubcategoryDomain?, string?>? DomainEntity {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchPageState']/method[@name='getDomainEntity' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDomainEntity", "()Ljava/util/Map;", "")]
			get  {
				// The descriptor only says java.util.Map because JNI descriptors carry no generic
				// arguments. Java does not check entry types here; only the generic arguments used
				// on the return line decide how keys and values are converted when read.
				const string __id = "getDomainEntity.()Ljava/util/Map;";
		
				// Same call pattern as every getter: a nonvirtual invocation with no arguments,
				// whose local reference is handed straight to the converter below.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// FromJniHandle takes over the local reference and returns a JavaDictionary over
				// the Java map, or null for a zero handle. Entries are converted when read: keys
				// to SearchSubcategoryDomain peers, values to .NET strings.
				return global::Android.Runtime.JavaDictionary<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchSubcategoryDomain, string?>.FromJniHandle (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Map from SearchSubcategoryDomain to MarketsState, given as constructor or Copy argument
		/// index 14 (domainMarketStates). Values can be null, as the nullable annotations allow.
		/// </summary>
		public global::System.Collections.Generic.IDictionary<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchSubcategoryDomain?, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.MarketsState?>? DomainMarketStates {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchPageState']/method[@name='getDomainMarketStates' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDomainMarketStates", "()Ljava/util/Map;", "")]
			get  {
				// Key for resolving getDomainMarketStates. This getter shares its raw Map
				// descriptor with the other map getters, so only the name part of the id tells
				// them apart.
				const string __id = "getDomainMarketStates.()Ljava/util/Map;";
		
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Values are resolved to MarketsState peers as entries are read, not all at once
				// when the dictionary is created.
				return global::Android.Runtime.JavaDictionary<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchSubcategoryDomain, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.MarketsState?>.FromJniHandle (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Values are boxed Java.Lang.Integer objects, not int. Read one with IntValue(), and
		/// expect null rather than 0 when the Java map holds a null value. The Java side receives
		/// this as argument index 13 (domainSortOrder).
		/// </summary>
		public global::System.Collections.Generic.IDictionary<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchSubcategoryDomain?, global::Java.Lang.Integer?>? DomainSortOrder {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchPageState']/method[@name='getDomainSortOrder' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDomainSortOrder", "()Ljava/util/Map;", "")]
			get  {
				// Key for resolving getDomainSortOrder. Its Map descriptor does not say Integer,
				// so the Integer value type is set only by the managed generic argument below.
				const string __id = "getDomainSortOrder.()Ljava/util/Map;";
		
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// For example, a map entry whose value is the Java integer 3 reads back as a
				// Java.Lang.Integer whose IntValue() is 3. To write 3 through the constructor or
				// Copy, the caller passes new Java.Lang.Integer(3).
				return global::Android.Runtime.JavaDictionary<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchSubcategoryDomain, global::Java.Lang.Integer?>.FromJniHandle (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Map from SearchSubcategoryDomain to RepositoryState, passed as argument index 15
		/// (domainViewMoreRepositoryState), the last of the five domain-keyed maps in the argument
		/// order.
		/// </summary>
		public global::System.Collections.Generic.IDictionary<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchSubcategoryDomain?, global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState?>? DomainViewMoreRepositoryState {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchPageState']/method[@name='getDomainViewMoreRepositoryState' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDomainViewMoreRepositoryState", "()Ljava/util/Map;", "")]
			get  {
				// Key for resolving getDomainViewMoreRepositoryState; the getter name and the
				// descriptor must both match the Java method.
				const string __id = "getDomainViewMoreRepositoryState.()Ljava/util/Map;";
		
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Values come back as RepositoryState peers, the same value type as TabState,
				// TabContentState and SportViewMoreState. Those three are keyed by string instead
				// of SearchSubcategoryDomain.
				return global::Android.Runtime.JavaDictionary<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchSubcategoryDomain, global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState?>.FromJniHandle (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// A single FeatureFlagState object rather than a collection, given as argument index 4
		/// (featureFlagState). The constructor passes this object to Java by its existing handle.
		/// </summary>
		public global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Common.FeatureFlagState? FeatureFlagState {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchPageState']/method[@name='getFeatureFlagState' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFeatureFlagState", "()Lcom/mirilor/xit/gaming/sportsbook/redux/common/FeatureFlagState;", "")]
			get  {
				// The descriptor's result type is the Java class of FeatureFlagState, written in
				// JNI slash form.
				const string __id = "getFeatureFlagState.()Lcom/mirilor/xit/gaming/sportsbook/redux/common/FeatureFlagState;";
		
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject returns the managed peer already registered for the returned Java
				// object, or creates a FeatureFlagState wrapper if there is none. It takes over
				// the local reference, and a zero handle gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Common.FeatureFlagState> (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Despite its name, this is a single LeagueMetadataMap object and not an IDictionary, so
		/// it is read with GetObject and not with JavaDictionary. It is given as argument index 10.
		/// </summary>
		public global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.LeagueMetadataMap? LeagueMetadataMap {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchPageState']/method[@name='getLeagueMetadataMap' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLeagueMetadataMap", "()Lcom/mirilor/xit/gaming/sportsbook/model/LeagueMetadataMap;", "")]
			get  {
				// The result class in this descriptor belongs to a different package from the
				// search page state classes, which the JNI slash path spells out in full.
				const string __id = "getLeagueMetadataMap.()Lcom/mirilor/xit/gaming/sportsbook/model/LeagueMetadataMap;";
		
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The result is wrapped as a LeagueMetadataMap peer, and null comes back when the
				// Java getter returns null.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.LeagueMetadataMap> (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// A single LinkResults object, argument index 9 (linkResults), placed right after
		/// NavigationResults in the constructor order.
		/// </summary>
		public global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Schrader.LinkResults? LinkResults {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchPageState']/method[@name='getLinkResults' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLinkResults", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/LinkResults;", "")]
			get  {
				// Key for getLinkResults. The descriptor names the LinkResults Java class as the
				// return type.
				const string __id = "getLinkResults.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/LinkResults;";
		
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject reuses any peer already registered for this Java object instead of
				// creating a second one.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Schrader.LinkResults> (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// A single NavigationResults object, argument index 8 (navigationResults). Like the other
		/// peer-typed arguments, it is passed to Java by handle and is not converted.
		/// </summary>
		public global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Schrader.NavigationResults? NavigationResults {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchPageState']/method[@name='getNavigationResults' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getNavigationResults", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/NavigationResults;", "")]
			get  {
				// Key for getNavigationResults; the descriptor's result class must match the Java
				// method exactly.
				const string __id = "getNavigationResults.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/NavigationResults;";
		
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// A zero handle from Java, meaning null, reads back as null here.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Schrader.NavigationResults> (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Map from SearchSubcategoryDomain to string, given as argument index 11 (nextCursor). It
		/// has the same managed type as DomainEntity at index 12, so swapping those two arguments
		/// still compiles but stores the maps under the wrong fields.
		/// </summary>
		public global::System.Collections.Generic.IDictionary<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchSubcategoryDomain?, string?>? NextCursor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchPageState']/method[@name='getNextCursor' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getNextCursor", "()Ljava/util/Map;", "")]
			get  {
				// Key for getNextCursor, which shares its raw Map descriptor with the other map
				// getters.
				const string __id = "getNextCursor.()Ljava/util/Map;";
		
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Each value is a nullable .NET string, converted from the Java string when the
				// entry is read.
				return global::Android.Runtime.JavaDictionary<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchSubcategoryDomain, string?>.FromJniHandle (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// List of SearchPrimaryTab peers, given as argument index 16 (primaryTabs).
		/// SelectedPrimaryTab at index 17 is a separate plain string.
		/// </summary>
		public global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchPrimaryTab?>? PrimaryTabs {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchPageState']/method[@name='getPrimaryTabs' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getPrimaryTabs", "()Ljava/util/List;", "")]
			get  {
				// The descriptor says java.util.List without an element type; the element type
				// SearchPrimaryTab comes only from the managed generic argument below.
				const string __id = "getPrimaryTabs.()Ljava/util/List;";
		
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// JavaList.FromJniHandle takes over the local reference and returns a list over
				// the Java list, or null for a zero handle. Elements are resolved to
				// SearchPrimaryTab peers as they are read.
				return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchPrimaryTab>.FromJniHandle (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// List of strings given as argument index 0 (recentSearches). TrendingSearches at index 1
		/// has the same type, so those two arguments can be swapped without a compile error.
		/// </summary>
		public global::System.Collections.Generic.IList<string?>? RecentSearches {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchPageState']/method[@name='getRecentSearches' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getRecentSearches", "()Ljava/util/List;", "")]
			get  {
				// Key for getRecentSearches.
				const string __id = "getRecentSearches.()Ljava/util/List;";
		
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Elements are converted from Java strings to .NET strings as the list is read.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// A single RepositoryState, argument index 3 (recommendationsLoadingState).
		/// ResultsLoadingState at index 7 has the same type, so only position tells the two apart
		/// in the constructor and Copy.
		/// </summary>
		public global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState? RecommendationsLoadingState {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchPageState']/method[@name='getRecommendationsLoadingState' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getRecommendationsLoadingState", "()Lcom/mirilor/xit/gaming/core/repository/RepositoryState;", "")]
			get  {
				// The descriptor's result class is RepositoryState; RecommendationsLoadingState
				// and ResultsLoadingState share this descriptor, so only their method names
				// differ.
				const string __id = "getRecommendationsLoadingState.()Lcom/mirilor/xit/gaming/core/repository/RepositoryState;";
		
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wrapped as a RepositoryState peer, or null when the Java getter returns null.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState> (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// A single RepositoryState given as argument index 7 (resultsLoadingState). Like index 3,
		/// it is passed to Java by its existing handle.
		/// </summary>
		public global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState? ResultsLoadingState {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchPageState']/method[@name='getResultsLoadingState' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getResultsLoadingState", "()Lcom/mirilor/xit/gaming/core/repository/RepositoryState;", "")]
			get  {
				// Key for getResultsLoadingState.
				const string __id = "getResultsLoadingState.()Lcom/mirilor/xit/gaming/core/repository/RepositoryState;";
		
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject takes over the local reference, so this getter does not leave a
				// reference behind.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState> (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// A string given as argument index 2 (scoutBaseUrl). The constructor and Copy pass it as a
		/// new Java string, so later changes on either side do not reach the other.
		/// </summary>
		public string? ScoutBaseUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchPageState']/method[@name='getScoutBaseUrl' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getScoutBaseUrl", "()Ljava/lang/String;", "")]
			get  {
				// Key for getScoutBaseUrl, with the same String descriptor used by the other
				// string getters.
				const string __id = "getScoutBaseUrl.()Ljava/lang/String;";
		
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Converted to a new .NET string on each read; a null Java string gives null.
				return Android.Runtime.JNIEnv.GetString (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// A string given as argument index 5 (searchText). It sits right before currentSearch at
		/// index 6, and both are strings, so swapping them compiles without complaint.
		/// </summary>
		public string? SearchText {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchPageState']/method[@name='getSearchText' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSearchText", "()Ljava/lang/String;", "")]
			get  {
				// Key for getSearchText.
				const string __id = "getSearchText.()Ljava/lang/String;";
		
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Each read copies the current Java string again, so the result shows the Java
				// object's value at the moment of the read.
				return Android.Runtime.JNIEnv.GetString (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Map from a string key to a SearchSecondaryTab peer, given as argument index 20
		/// (secondaryTabs).
		/// </summary>
		public global::System.Collections.Generic.IDictionary<string?, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchSecondaryTab?>? SecondaryTabs {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchPageState']/method[@name='getSecondaryTabs' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSecondaryTabs", "()Ljava/util/Map;", "")]
			get  {
				// Key for getSecondaryTabs; the string keys and SearchSecondaryTab values are not
				// part of the descriptor.
				const string __id = "getSecondaryTabs.()Ljava/util/Map;";
		
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Keys convert to .NET strings and values to SearchSecondaryTab peers as entries
				// are read.
				return global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchSecondaryTab>.FromJniHandle (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Map from a string key to a list of strings, given as argument index 19
		/// (secondaryTabsByPrimary). Each value is itself a Java list.
		/// </summary>
		public global::System.Collections.Generic.IDictionary<string?, global::System.Collections.Generic.IList<string?>?>? SecondaryTabsByPrimary {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchPageState']/method[@name='getSecondaryTabsByPrimary' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSecondaryTabsByPrimary", "()Ljava/util/Map;", "")]
			get  {
				// Key for getSecondaryTabsByPrimary; the descriptor shows only the outer Map, with
				// nothing about the nested List.
				const string __id = "getSecondaryTabsByPrimary.()Ljava/util/Map;";
		
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Each value is converted to an IList<string> over the inner Java list when it is
				// read, so the nested lists are also read through Java.
				return global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IList<string>>.FromJniHandle (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// A plain string given as argument index 17 (selectedPrimaryTab), placed between the
		/// primaryTabs list and the tabState map.
		/// </summary>
		public string? SelectedPrimaryTab {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchPageState']/method[@name='getSelectedPrimaryTab' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSelectedPrimaryTab", "()Ljava/lang/String;", "")]
			get  {
				// Key for getSelectedPrimaryTab.
				const string __id = "getSelectedPrimaryTab.()Ljava/lang/String;";
		
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// A null Java string gives null here, not an empty string.
				return Android.Runtime.JNIEnv.GetString (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Map from string to string, given as argument index 21 (selectedSecondaryTab).
		/// SportSectionCursor at index 25 has the same type.
		/// </summary>
		public global::System.Collections.Generic.IDictionary<string?, string?>? SelectedSecondaryTab {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchPageState']/method[@name='getSelectedSecondaryTab' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSelectedSecondaryTab", "()Ljava/util/Map;", "")]
			get  {
				// Key for getSelectedSecondaryTab.
				const string __id = "getSelectedSecondaryTab.()Ljava/util/Map;";
		
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Both keys and values convert to .NET strings as entries are read.
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Map from string to string, given as argument index 25 (sportSectionCursor), the last
		/// argument of the constructor and Copy.
		/// </summary>
		public global::System.Collections.Generic.IDictionary<string?, string?>? SportSectionCursor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchPageState']/method[@name='getSportSectionCursor' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSportSectionCursor", "()Ljava/util/Map;", "")]
			get  {
				// Key for getSportSectionCursor.
				const string __id = "getSportSectionCursor.()Ljava/util/Map;";
		
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Returns null if the Java getter returns null, and otherwise a dictionary over
				// the Java map.
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Map from string to RepositoryState, given as argument index 24 (sportViewMoreState).
		/// TabState (18) and TabContentState (22) have the same type, so those three positions can
		/// be mixed up without a compile error.
		/// </summary>
		public global::System.Collections.Generic.IDictionary<string?, global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState?>? SportViewMoreState {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchPageState']/method[@name='getSportViewMoreState' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSportViewMoreState", "()Ljava/util/Map;", "")]
			get  {
				// Key for getSportViewMoreState.
				const string __id = "getSportViewMoreState.()Ljava/util/Map;";
		
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Values are resolved to RepositoryState peers and can be null.
				return global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState?>.FromJniHandle (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Map from string to SearchTabContent, given as argument index 23 (tabContent), right
		/// after TabContentState.
		/// </summary>
		public global::System.Collections.Generic.IDictionary<string?, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchTabContent?>? TabContent {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchPageState']/method[@name='getTabContent' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTabContent", "()Ljava/util/Map;", "")]
			get  {
				// Key for getTabContent.
				const string __id = "getTabContent.()Ljava/util/Map;";
		
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Values are resolved to SearchTabContent peers as entries are read.
				return global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchTabContent>.FromJniHandle (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Map from string to RepositoryState, given as argument index 22 (tabContentState).
		/// </summary>
		public global::System.Collections.Generic.IDictionary<string?, global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState?>? TabContentState {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchPageState']/method[@name='getTabContentState' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTabContentState", "()Ljava/util/Map;", "")]
			get  {
				// Key for getTabContentState, which differs from the getTabState key only in the
				// method name.
				const string __id = "getTabContentState.()Ljava/util/Map;";
		
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The same conversion as TabState and SportViewMoreState: string keys with
				// RepositoryState values.
				return global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState?>.FromJniHandle (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Map from string to RepositoryState, given as argument index 18 (tabState), the first of
		/// the eight string-keyed maps in the argument order.
		/// </summary>
		public global::System.Collections.Generic.IDictionary<string?, global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState?>? TabState {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchPageState']/method[@name='getTabState' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTabState", "()Ljava/util/Map;", "")]
			get  {
				// Key for getTabState.
				const string __id = "getTabState.()Ljava/util/Map;";
		
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Takes over the local reference from the call above and wraps the Java map.
				return global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState?>.FromJniHandle (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// List of strings given as argument index 1 (trendingSearches), right after
		/// recentSearches.
		/// </summary>
		public global::System.Collections.Generic.IList<string?>? TrendingSearches {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchPageState']/method[@name='getTrendingSearches' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTrendingSearches", "()Ljava/util/List;", "")]
			get  {
				// Key for getTrendingSearches.
				const string __id = "getTrendingSearches.()Ljava/util/List;";
		
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Null from Java gives null; otherwise the result is a list whose elements convert
				// to .NET strings when read.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Hides the base class_ref with this type's own JNI class handle. The handle belongs to
		/// _members, so callers use it without deleting it.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				// Comes from the same JniPeerType that ThresholdClass returns, so both report the
				// same Java class.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Every instance returns the one static table, so all instances share the same Java
			// class and method lookups.
			get { return _members; }
		}
		
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			// Gives the base Java.Lang.Object the Java class that this binding type stands for.
			// The runtime pairs it with ThresholdType, and the attributes above hide it from
			// debuggers and editors.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type registered in _members, which is typeof(SearchPageState).
			get { return _members.ManagedPeerType; }
		}
		
		/// <summary>
		/// Built once when the type is first initialized and shared by all instances. It pairs the
		/// Java class name, which must match the Register attribute on the class, with
		/// typeof(SearchPageState), and every getter, the constructor and Copy resolve their
		/// methods through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/redux/searchpage/state/SearchPageState", typeof (SearchPageState));
		
		/// <summary>
		/// Wraps an existing Java object instead of creating one. The transfer value tells the base
		/// class what to do with the given reference, for example TransferLocalRef means the peer
		/// takes it over.
		/// </summary>
		internal SearchPageState (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchPageState']/constructor[@name='SearchPageState' and count(parameter)=26 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[2][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.mirilor.xit.gaming.core.repository.RepositoryState'] and parameter[5][@type='com.mirilor.xit.gaming.sportsbook.redux.common.FeatureFlagState'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='com.mirilor.xit.gaming.core.repository.RepositoryState'] and parameter[9][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.schrader.NavigationResults'] and parameter[10][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.schrader.LinkResults'] and parameter[11][@type='com.mirilor.xit.gaming.sportsbook.model.LeagueMetadataMap'] and parameter[12][@type='java.util.Map&lt;com.mirilor.xit.gaming.sportsbook.redux.searchpage.state.SearchSubcategoryDomain?, java.lang.String?&gt;'] and parameter[13][@type='java.util.Map&lt;com.mirilor.xit.gaming.sportsbook.redux.searchpage.state.SearchSubcategoryDomain?, java.lang.String?&gt;'] and parameter[14][@type='java.util.Map&lt;com.mirilor.xit.gaming.sportsbook.redux.searchpage.state.SearchSubcategoryDomain?, java.lang.Integer?&gt;'] and parameter[15][@type='java.util.Map&lt;com.mirilor.xit.gaming.sportsbook.redux.searchpage.state.SearchSubcategoryDomain?, com.mirilor.xit.gaming.sportsbook.networking.api.contract.markets.MarketsState?&gt;'] and parameter[16][@type='java.util.Map&lt;com.mirilor.xit.gaming.sportsbook.redux.searchpage.state.SearchSubcategoryDomain?, com.mirilor.xit.gaming.core.repository.RepositoryState?&gt;'] and parameter[17][@type='java.util.List&lt;com.mirilor.xit.gaming.sportsbook.redux.searchpage.state.SearchPrimaryTab&gt;'] and parameter[18][@type='java.lang.String'] and parameter[19][@type='java.util.Map&lt;java.lang.String, com.mirilor.xit.gaming.core.repository.RepositoryState&gt;'] and parameter[20][@type='java.util.Map&lt;java.lang.String, java.util.List&lt;java.lang.String&gt;&gt;'] and parameter[21][@type='java.util.Map&lt;java.lang.String, com.mirilor.xit.gaming.sportsbook.redux.searchpage.state.SearchSecondaryTab&gt;'] and parameter[22][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[23][@type='java.util.Map&lt;java.lang.String, com.mirilor.xit.gaming.core.repository.RepositoryState&gt;'] and parameter[24][@type='java.util.Map&lt;java.lang.String, com.mirilor.xit.gaming.sportsbook.redux.searchpage.state.SearchTabContent&gt;'] and parameter[25][@type='java.util.Map&lt;java.lang.String, com.mirilor.xit.gaming.core.repository.RepositoryState&gt;'] and parameter[26][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/util/List;Ljava/util/List;Ljava/lang/String;Lcom/mirilor/xit/gaming/core/repository/RepositoryState;Lcom/mirilor/xit/gaming/sportsbook/redux/common/FeatureFlagState;Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/xit/gaming/core/repository/RepositoryState;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/NavigationResults;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/LinkResults;Lcom/mirilor/xit/gaming/sportsbook/model/LeagueMetadataMap;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/List;Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;)V", "")]
		public unsafe SearchPageState (global::System.Collections.Generic.IList<string?>? recentSearches, global::System.Collections.Generic.IList<string?>? trendingSearches, string? scoutBaseUrl, global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState? recommendationsLoadingState, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Common.FeatureFlagState? featureFlagState, string? searchText, string? currentSearch, global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState? resultsLoadingState, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Schrader.NavigationResults? navigationResults, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Schrader.LinkResults? linkResults, global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.LeagueMetadataMap? leagueMetadataMap, global::System.Collections.Generic.IDictionary<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchSubcategoryDomain?, string?>? nextCursor, global::System.Collections.Generic.IDictionary<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchSubcategoryDomain?, string?>? domainEntity, global::System.Collections.Generic.IDictionary<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchSubcategoryDomain?, global::Java.Lang.Integer?>? domainSortOrder, global::System.Collections.Generic.IDictionary<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchSubcategoryDomain?, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.MarketsState?>? domainMarketStates, global::System.Collections.Generic.IDictionary<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchSubcategoryDomain?, global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState?>? domainViewMoreRepositoryState, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchPrimaryTab?>? primaryTabs, string? selectedPrimaryTab, global::System.Collections.Generic.IDictionary<string?, global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState?>? tabState, global::System.Collections.Generic.IDictionary<string?, global::System.Collections.Generic.IList<string?>?>? secondaryTabsByPrimary, global::System.Collections.Generic.IDictionary<string?, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchSecondaryTab?>? secondaryTabs, global::System.Collections.Generic.IDictionary<string?, string?>? selectedSecondaryTab, global::System.Collections.Generic.IDictionary<string?, global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState?>? tabContentState, global::System.Collections.Generic.IDictionary<string?, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchTabContent?>? tabContent, global::System.Collections.Generic.IDictionary<string?, global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState?>? sportViewMoreState, global::System.Collections.Generic.IDictionary<string?, string?>? sportSectionCursor)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given a zero handle, so Handle is normally still zero here.
			// If it is already set, a Java object is already bound to this peer, and the body
			// returns so that it does not create and bind a second one.
			if (Handle != IntPtr.Zero)
				return;
		
			// Each list argument becomes a Java list local reference. A null argument gives a zero
			// handle, which Java receives as null.
			var native_recentSearches = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (recentSearches);
			var native_trendingSearches = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (trendingSearches);
			// NewString makes a new java.lang.String local reference from the .NET string; a null
			// string gives a zero handle. The four string arguments are handled this way.
			var native_scoutBaseUrl = Android.Runtime.JNIEnv.NewString (scoutBaseUrl);
			var native_searchText = Android.Runtime.JNIEnv.NewString (searchText);
			var native_currentSearch = Android.Runtime.JNIEnv.NewString (currentSearch);
			// The five SearchSubcategoryDomain-keyed maps are converted with the same key and
			// value types the matching getters use to read them back.
			var native_nextCursor = global::Android.Runtime.JavaDictionary<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchSubcategoryDomain, string?>.ToLocalJniHandle (nextCursor);
			var native_domainEntity = global::Android.Runtime.JavaDictionary<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchSubcategoryDomain, string?>.ToLocalJniHandle (domainEntity);
			var native_domainSortOrder = global::Android.Runtime.JavaDictionary<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchSubcategoryDomain, global::Java.Lang.Integer?>.ToLocalJniHandle (domainSortOrder);
			var native_domainMarketStates = global::Android.Runtime.JavaDictionary<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchSubcategoryDomain, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.MarketsState?>.ToLocalJniHandle (domainMarketStates);
			var native_domainViewMoreRepositoryState = global::Android.Runtime.JavaDictionary<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchSubcategoryDomain, global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState?>.ToLocalJniHandle (domainViewMoreRepositoryState);
			// The primaryTabs list is converted with SearchPrimaryTab as its element type,
			// matching the PrimaryTabs getter.
			var native_primaryTabs = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchPrimaryTab>.ToLocalJniHandle (primaryTabs);
			var native_selectedPrimaryTab = Android.Runtime.JNIEnv.NewString (selectedPrimaryTab);
			// The eight string-keyed maps follow in argument order, from tabState down to
			// sportSectionCursor.
			var native_tabState = global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState?>.ToLocalJniHandle (tabState);
			// The nested map converts its IList<string> values into Java lists along with the
			// outer map.
			var native_secondaryTabsByPrimary = global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IList<string?>>.ToLocalJniHandle (secondaryTabsByPrimary);
			var native_secondaryTabs = global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchSecondaryTab?>.ToLocalJniHandle (secondaryTabs);
			var native_selectedSecondaryTab = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (selectedSecondaryTab);
			var native_tabContentState = global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState?>.ToLocalJniHandle (tabContentState);
			var native_tabContent = global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchTabContent?>.ToLocalJniHandle (tabContent);
			var native_sportViewMoreState = global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState?>.ToLocalJniHandle (sportViewMoreState);
			var native_sportSectionCursor = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (sportSectionCursor);
			// The twenty local references created above are deleted in finally, so they are
			// released even if the Java constructor throws.
			try {
				// stackalloc puts the 26 argument slots on the stack, so nothing needs freeing.
				// Slot i carries parameter i+1 of the JNI descriptor, and a slot filled out of
				// order hands Java an object of the wrong type.
				JniArgumentValue* __args = stackalloc JniArgumentValue [26];
				// Slots 0 and 1 carry the two string lists and slot 2 the scoutBaseUrl string,
				// matching the first three descriptor entries.
				__args [0] = new JniArgumentValue (native_recentSearches);
				__args [1] = new JniArgumentValue (native_trendingSearches);
				__args [2] = new JniArgumentValue (native_scoutBaseUrl);
				// Arguments that are already Java peers go in by their existing handle and not by
				// a new local reference, which is why none of them appears in the DeleteLocalRef
				// list. A null argument becomes a zero handle.
				__args [3] = new JniArgumentValue ((recommendationsLoadingState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recommendationsLoadingState).Handle);
				// featureFlagState uses its Handle directly, while the two RepositoryState
				// arguments go through a cast to Java.Lang.Object first.
				__args [4] = new JniArgumentValue ((featureFlagState == null) ? IntPtr.Zero : featureFlagState.Handle);
				// Slots 5 and 6 hold searchText and currentSearch, both new Java strings from
				// above.
				__args [5] = new JniArgumentValue (native_searchText);
				__args [6] = new JniArgumentValue (native_currentSearch);
				__args [7] = new JniArgumentValue ((resultsLoadingState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resultsLoadingState).Handle);
				// Slots 8 to 10 take the navigation results, link results and league metadata
				// peers by handle, with null becoming zero.
				__args [8] = new JniArgumentValue ((navigationResults == null) ? IntPtr.Zero : navigationResults.Handle);
				__args [9] = new JniArgumentValue ((linkResults == null) ? IntPtr.Zero : linkResults.Handle);
				__args [10] = new JniArgumentValue ((leagueMetadataMap == null) ? IntPtr.Zero : leagueMetadataMap.Handle);
				// Slots 11 to 15 hold the five domain-keyed maps in constructor order: nextCursor,
				// domainEntity, domainSortOrder, domainMarketStates and
				// domainViewMoreRepositoryState.
				__args [11] = new JniArgumentValue (native_nextCursor);
				__args [12] = new JniArgumentValue (native_domainEntity);
				__args [13] = new JniArgumentValue (native_domainSortOrder);
				__args [14] = new JniArgumentValue (native_domainMarketStates);
				__args [15] = new JniArgumentValue (native_domainViewMoreRepositoryState);
				// Slot 16 is the primary tab list and slot 17 the selected primary tab string.
				__args [16] = new JniArgumentValue (native_primaryTabs);
				__args [17] = new JniArgumentValue (native_selectedPrimaryTab);
				// Slots 18 to 25 hold the eight string-keyed maps, ending with sportSectionCursor
				// as the final argument.
				__args [18] = new JniArgumentValue (native_tabState);
				__args [19] = new JniArgumentValue (native_secondaryTabsByPrimary);
				__args [20] = new JniArgumentValue (native_secondaryTabs);
				__args [21] = new JniArgumentValue (native_selectedSecondaryTab);
				__args [22] = new JniArgumentValue (native_tabContentState);
				__args [23] = new JniArgumentValue (native_tabContent);
				__args [24] = new JniArgumentValue (native_sportViewMoreState);
				__args [25] = new JniArgumentValue (native_sportSectionCursor);
				// StartCreateInstance starts creating the Java object, choosing the constructor by
				// this descriptor, and returns its reference. The descriptor must stay identical
				// to the Register attribute and the FinishCreateInstance call. The runtime type of
				// this is passed so the runtime knows which managed type is being created.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;Ljava/util/List;Ljava/lang/String;Lcom/mirilor/xit/gaming/core/repository/RepositoryState;Lcom/mirilor/xit/gaming/sportsbook/redux/common/FeatureFlagState;Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/xit/gaming/core/repository/RepositoryState;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/NavigationResults;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/LinkResults;Lcom/mirilor/xit/gaming/sportsbook/model/LeagueMetadataMap;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/List;Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;)V", ((object) this).GetType (), __args);
				// Binds the new Java object to this peer, with TransferLocalRef handing over the
				// returned local reference, so Handle is non-zero from here on.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Finishes creation with the same descriptor and argument array. The local
				// references in the slots are still live because they are deleted only in finally,
				// after this returns.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;Ljava/util/List;Ljava/lang/String;Lcom/mirilor/xit/gaming/core/repository/RepositoryState;Lcom/mirilor/xit/gaming/sportsbook/redux/common/FeatureFlagState;Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/xit/gaming/core/repository/RepositoryState;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/NavigationResults;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/LinkResults;Lcom/mirilor/xit/gaming/sportsbook/model/LeagueMetadataMap;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/List;Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;)V", this, __args);
			} finally {
				// Deletes exactly the twenty local references made before the try, whether
				// creation succeeded or threw.
				Android.Runtime.JNIEnv.DeleteLocalRef (native_recentSearches);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_trendingSearches);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_scoutBaseUrl);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_searchText);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_currentSearch);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_nextCursor);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_domainEntity);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_domainSortOrder);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_domainMarketStates);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_domainViewMoreRepositoryState);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_primaryTabs);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_selectedPrimaryTab);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_tabState);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_secondaryTabsByPrimary);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_secondaryTabs);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_selectedSecondaryTab);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_tabContentState);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_tabContent);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_sportViewMoreState);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_sportSectionCursor);
				// Keeps all twenty-two list, map and peer arguments reachable until the Java call
				// has returned, so a finalizer cannot release a Java reference that is still in
				// use. The four plain strings are not listed because Java received its own strings
				// from NewString.
				GC.KeepAlive (recentSearches);
				GC.KeepAlive (trendingSearches);
				GC.KeepAlive (recommendationsLoadingState);
				GC.KeepAlive (featureFlagState);
				GC.KeepAlive (resultsLoadingState);
				GC.KeepAlive (navigationResults);
				GC.KeepAlive (linkResults);
				GC.KeepAlive (leagueMetadataMap);
				GC.KeepAlive (nextCursor);
				GC.KeepAlive (domainEntity);
				GC.KeepAlive (domainSortOrder);
				GC.KeepAlive (domainMarketStates);
				GC.KeepAlive (domainViewMoreRepositoryState);
				GC.KeepAlive (primaryTabs);
				GC.KeepAlive (tabState);
				GC.KeepAlive (secondaryTabsByPrimary);
				GC.KeepAlive (secondaryTabs);
				GC.KeepAlive (selectedSecondaryTab);
				GC.KeepAlive (tabContentState);
				GC.KeepAlive (tabContent);
				GC.KeepAlive (sportViewMoreState);
				GC.KeepAlive (sportSectionCursor);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchPageState']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Ljava/util/List;", "")]
		public global::System.Collections.Generic.IList<string?>? Component1 ()
		{
			// Its return type matches constructor parameter 1 (recentSearches), a list of strings.
			// Like the getters, it calls a no-argument Java method found by name and descriptor.
			const string __id = "component1.()Ljava/util/List;";
		
			// No argument array is passed because component1 takes no parameters.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Takes over the local reference and returns a string list, or null for a zero handle.
			return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchPageState']/method[@name='component10' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component10", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/LinkResults;", "")]
		public global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Schrader.LinkResults? Component10 ()
		{
			// Its return type matches constructor parameter 10 (linkResults). The ComponentN
			// methods appear here in string order, so Component10 follows Component1.
			const string __id = "component10.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/LinkResults;";
		
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Reuses or creates the LinkResults peer for the returned reference, and gives null
			// for a zero handle.
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Schrader.LinkResults> (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchPageState']/method[@name='component11' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component11", "()Lcom/mirilor/xit/gaming/sportsbook/model/LeagueMetadataMap;", "")]
		public global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.LeagueMetadataMap? Component11 ()
		{
			// Its return type matches constructor parameter 11 (leagueMetadataMap), a single
			// object and not a dictionary.
			const string __id = "component11.()Lcom/mirilor/xit/gaming/sportsbook/model/LeagueMetadataMap;";
		
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Wrapped as a LeagueMetadataMap peer.
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.LeagueMetadataMap> (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchPageState']/method[@name='component12' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component12", "()Ljava/util/Map;", "")]
		public global::System.Collections.Generic.IDictionary<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchSubcategoryDomain?, string?>? Component12 ()
		{
			// Its return type matches constructor parameter 12 (nextCursor), a
			// SearchSubcategoryDomain to string map.
			const string __id = "component12.()Ljava/util/Map;";
		
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Wraps the Java map with the same key and value conversions NextCursor uses.
			return global::Android.Runtime.JavaDictionary<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchSubcategoryDomain, string?>.FromJniHandle (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchPageState']/method[@name='component13' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component13", "()Ljava/util/Map;", "")]
		public global::System.Collections.Generic.IDictionary<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchSubcategoryDomain?, string?>? Component13 ()
		{
			// Its return type matches constructor parameter 13 (domainEntity), which has the same
			// managed type as parameter 12. Only the Java method name tells Component12 and
			// Component13 apart.
			const string __id = "component13.()Ljava/util/Map;";
		
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Keys convert to SearchSubcategoryDomain peers and values to strings when read.
			return global::Android.Runtime.JavaDictionary<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchSubcategoryDomain, string?>.FromJniHandle (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchPageState']/method[@name='component14' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component14", "()Ljava/util/Map;", "")]
		public global::System.Collections.Generic.IDictionary<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchSubcategoryDomain?, global::Java.Lang.Integer?>? Component14 ()
		{
			// Its return type matches constructor parameter 14 (domainSortOrder); values are boxed
			// Java.Lang.Integer.
			const string __id = "component14.()Ljava/util/Map;";
		
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// For example, a stored value of 7 reads back as a Java.Lang.Integer whose IntValue()
			// is 7.
			return global::Android.Runtime.JavaDictionary<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchSubcategoryDomain, global::Java.Lang.Integer?>.FromJniHandle (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchPageState']/method[@name='component15' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component15", "()Ljava/util/Map;", "")]
		public global::System.Collections.Generic.IDictionary<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchSubcategoryDomain?, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.MarketsState?>? Component15 ()
		{
			// Its return type matches constructor parameter 15 (domainMarketStates).
			const string __id = "component15.()Ljava/util/Map;";
		
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Values resolve to MarketsState peers as entries are read.
			return global::Android.Runtime.JavaDictionary<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchSubcategoryDomain, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.MarketsState?>.FromJniHandle (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchPageState']/method[@name='component16' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component16", "()Ljava/util/Map;", "")]
		public global::System.Collections.Generic.IDictionary<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchSubcategoryDomain?, global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState?>? Component16 ()
		{
			// Its return type matches constructor parameter 16 (domainViewMoreRepositoryState).
			const string __id = "component16.()Ljava/util/Map;";
		
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// A map from domain to RepositoryState, or null for a zero handle.
			return global::Android.Runtime.JavaDictionary<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchSubcategoryDomain, global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState?>.FromJniHandle (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchPageState']/method[@name='component17' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component17", "()Ljava/util/List;", "")]
		public global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchPrimaryTab?>? Component17 ()
		{
			// Its return type matches constructor parameter 17 (primaryTabs), a list of
			// SearchPrimaryTab.
			const string __id = "component17.()Ljava/util/List;";
		
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Elements resolve to SearchPrimaryTab peers when read.
			return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchPrimaryTab>.FromJniHandle (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchPageState']/method[@name='component18' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component18", "()Ljava/lang/String;", "")]
		public string? Component18 ()
		{
			// Its return type matches constructor parameter 18 (selectedPrimaryTab), a string.
			const string __id = "component18.()Ljava/lang/String;";
		
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Copies the Java string into a new .NET string, giving null for a zero handle.
			return Android.Runtime.JNIEnv.GetString (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchPageState']/method[@name='component19' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component19", "()Ljava/util/Map;", "")]
		public global::System.Collections.Generic.IDictionary<string?, global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState?>? Component19 ()
		{
			// Its return type matches constructor parameter 19 (tabState), a string to
			// RepositoryState map.
			const string __id = "component19.()Ljava/util/Map;";
		
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Wraps the Java map and takes over the local reference.
			return global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState?>.FromJniHandle (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchPageState']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Ljava/util/List;", "")]
		public global::System.Collections.Generic.IList<string?>? Component2 ()
		{
			// Its return type matches constructor parameter 2 (trendingSearches), the same type as
			// Component1.
			const string __id = "component2.()Ljava/util/List;";
		
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// String list over the returned Java list.
			return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchPageState']/method[@name='component20' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component20", "()Ljava/util/Map;", "")]
		public global::System.Collections.Generic.IDictionary<string?, global::System.Collections.Generic.IList<string?>?>? Component20 ()
		{
			// Its return type matches constructor parameter 20 (secondaryTabsByPrimary), a map
			// whose values are string lists.
			const string __id = "component20.()Ljava/util/Map;";
		
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Inner lists convert to IList<string> when each value is read.
			return global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IList<string?>?>.FromJniHandle (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchPageState']/method[@name='component21' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component21", "()Ljava/util/Map;", "")]
		public global::System.Collections.Generic.IDictionary<string?, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchSecondaryTab?>? Component21 ()
		{
			// Its return type matches constructor parameter 21 (secondaryTabs).
			const string __id = "component21.()Ljava/util/Map;";
		
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Values resolve to SearchSecondaryTab peers.
			return global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchSecondaryTab?>.FromJniHandle (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchPageState']/method[@name='component22' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component22", "()Ljava/util/Map;", "")]
		public global::System.Collections.Generic.IDictionary<string?, string?>? Component22 ()
		{
			// Its return type matches constructor parameter 22 (selectedSecondaryTab), a string to
			// string map.
			const string __id = "component22.()Ljava/util/Map;";
		
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Keys and values both convert to .NET strings when read.
			return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchPageState']/method[@name='component23' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component23", "()Ljava/util/Map;", "")]
		public global::System.Collections.Generic.IDictionary<string?, global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState?>? Component23 ()
		{
			// Its return type matches constructor parameter 23 (tabContentState), which has the
			// same managed type as parameters 19 and 25.
			const string __id = "component23.()Ljava/util/Map;";
		
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// String keys and RepositoryState values, read through the Java map.
			return global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState?>.FromJniHandle (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchPageState']/method[@name='component24' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component24", "()Ljava/util/Map;", "")]
		public global::System.Collections.Generic.IDictionary<string?, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchTabContent?>? Component24 ()
		{
			// Its return type matches constructor parameter 24 (tabContent).
			const string __id = "component24.()Ljava/util/Map;";
		
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Values resolve to SearchTabContent peers.
			return global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchTabContent?>.FromJniHandle (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchPageState']/method[@name='component25' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component25", "()Ljava/util/Map;", "")]
		public global::System.Collections.Generic.IDictionary<string?, global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState?>? Component25 ()
		{
			// Its return type matches constructor parameter 25 (sportViewMoreState).
			const string __id = "component25.()Ljava/util/Map;";
		
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// A map from string to RepositoryState, or null for a zero handle.
			return global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState?>.FromJniHandle (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchPageState']/method[@name='component26' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component26", "()Ljava/util/Map;", "")]
		public global::System.Collections.Generic.IDictionary<string?, string?>? Component26 ()
		{
			// Its return type matches constructor parameter 26 (sportSectionCursor), the final
			// parameter.
			const string __id = "component26.()Ljava/util/Map;";
		
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// String to string map over the Java result.
			return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchPageState']/method[@name='component3' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component3", "()Ljava/lang/String;", "")]
		public string? Component3 ()
		{
			// Its return type matches constructor parameter 3 (scoutBaseUrl), a string.
			const string __id = "component3.()Ljava/lang/String;";
		
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Returns null when Java returns a null string.
			return Android.Runtime.JNIEnv.GetString (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchPageState']/method[@name='component4' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component4", "()Lcom/mirilor/xit/gaming/core/repository/RepositoryState;", "")]
		public global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState? Component4 ()
		{
			// Its return type matches constructor parameter 4 (recommendationsLoadingState), a
			// RepositoryState.
			const string __id = "component4.()Lcom/mirilor/xit/gaming/core/repository/RepositoryState;";
		
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Reuses or creates the RepositoryState peer for the returned reference.
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState> (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchPageState']/method[@name='component5' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component5", "()Lcom/mirilor/xit/gaming/sportsbook/redux/common/FeatureFlagState;", "")]
		public global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Common.FeatureFlagState? Component5 ()
		{
			// Its return type matches constructor parameter 5 (featureFlagState).
			const string __id = "component5.()Lcom/mirilor/xit/gaming/sportsbook/redux/common/FeatureFlagState;";
		
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Wrapped as a FeatureFlagState peer, or null for a zero handle.
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Common.FeatureFlagState> (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchPageState']/method[@name='component6' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component6", "()Ljava/lang/String;", "")]
		public string? Component6 ()
		{
			// Its return type matches constructor parameter 6 (searchText).
			const string __id = "component6.()Ljava/lang/String;";
		
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// The Java string is copied into a new .NET string.
			return Android.Runtime.JNIEnv.GetString (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchPageState']/method[@name='component7' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component7", "()Ljava/lang/String;", "")]
		public string? Component7 ()
		{
			// Its return type matches constructor parameter 7 (currentSearch), the same type as
			// Component6, so only the Java method name separates them.
			const string __id = "component7.()Ljava/lang/String;";
		
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Null from Java reads back as null.
			return Android.Runtime.JNIEnv.GetString (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchPageState']/method[@name='component8' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component8", "()Lcom/mirilor/xit/gaming/core/repository/RepositoryState;", "")]
		public global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState? Component8 ()
		{
			// Its return type matches constructor parameter 8 (resultsLoadingState), the same type
			// as Component4.
			const string __id = "component8.()Lcom/mirilor/xit/gaming/core/repository/RepositoryState;";
		
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Wrapped as a RepositoryState peer.
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState> (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchPageState']/method[@name='component9' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component9", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/NavigationResults;", "")]
		public global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Schrader.NavigationResults? Component9 ()
		{
			// Its return type matches constructor parameter 9 (navigationResults).
			const string __id = "component9.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/NavigationResults;";
		
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Reuses or creates the NavigationResults peer, or gives null for a zero handle.
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Schrader.NavigationResults> (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchPageState']/method[@name='copy' and count(parameter)=26 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[2][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.mirilor.xit.gaming.core.repository.RepositoryState'] and parameter[5][@type='com.mirilor.xit.gaming.sportsbook.redux.common.FeatureFlagState'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='com.mirilor.xit.gaming.core.repository.RepositoryState'] and parameter[9][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.schrader.NavigationResults'] and parameter[10][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.schrader.LinkResults'] and parameter[11][@type='com.mirilor.xit.gaming.sportsbook.model.LeagueMetadataMap'] and parameter[12][@type='java.util.Map&lt;com.mirilor.xit.gaming.sportsbook.redux.searchpage.state.SearchSubcategoryDomain?, java.lang.String?&gt;'] and parameter[13][@type='java.util.Map&lt;com.mirilor.xit.gaming.sportsbook.redux.searchpage.state.SearchSubcategoryDomain?, java.lang.String?&gt;'] and parameter[14][@type='java.util.Map&lt;com.mirilor.xit.gaming.sportsbook.redux.searchpage.state.SearchSubcategoryDomain?, java.lang.Integer?&gt;'] and parameter[15][@type='java.util.Map&lt;com.mirilor.xit.gaming.sportsbook.redux.searchpage.state.SearchSubcategoryDomain?, com.mirilor.xit.gaming.sportsbook.networking.api.contract.markets.MarketsState?&gt;'] and parameter[16][@type='java.util.Map&lt;com.mirilor.xit.gaming.sportsbook.redux.searchpage.state.SearchSubcategoryDomain?, com.mirilor.xit.gaming.core.repository.RepositoryState?&gt;'] and parameter[17][@type='java.util.List&lt;com.mirilor.xit.gaming.sportsbook.redux.searchpage.state.SearchPrimaryTab&gt;'] and parameter[18][@type='java.lang.String'] and parameter[19][@type='java.util.Map&lt;java.lang.String, com.mirilor.xit.gaming.core.repository.RepositoryState&gt;'] and parameter[20][@type='java.util.Map&lt;java.lang.String, java.util.List&lt;java.lang.String&gt;&gt;'] and parameter[21][@type='java.util.Map&lt;java.lang.String, com.mirilor.xit.gaming.sportsbook.redux.searchpage.state.SearchSecondaryTab&gt;'] and parameter[22][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[23][@type='java.util.Map&lt;java.lang.String, com.mirilor.xit.gaming.core.repository.RepositoryState&gt;'] and parameter[24][@type='java.util.Map&lt;java.lang.String, com.mirilor.xit.gaming.sportsbook.redux.searchpage.state.SearchTabContent&gt;'] and parameter[25][@type='java.util.Map&lt;java.lang.String, com.mirilor.xit.gaming.core.repository.RepositoryState&gt;'] and parameter[26][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[global::Android.Runtime.Register ("copy", "(Ljava/util/List;Ljava/util/List;Ljava/lang/String;Lcom/mirilor/xit/gaming/core/repository/RepositoryState;Lcom/mirilor/xit/gaming/sportsbook/redux/common/FeatureFlagState;Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/xit/gaming/core/repository/RepositoryState;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/NavigationResults;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/LinkResults;Lcom/mirilor/xit/gaming/sportsbook/model/LeagueMetadataMap;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/List;Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;)Lcom/mirilor/xit/gaming/sportsbook/redux/searchpage/state/SearchPageState;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchPageState? Copy (global::System.Collections.Generic.IList<string?>? recentSearches, global::System.Collections.Generic.IList<string?>? trendingSearches, string? scoutBaseUrl, global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState? recommendationsLoadingState, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Common.FeatureFlagState? featureFlagState, string? searchText, string? currentSearch, global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState? resultsLoadingState, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Schrader.NavigationResults? navigationResults, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Schrader.LinkResults? linkResults, global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.LeagueMetadataMap? leagueMetadataMap, global::System.Collections.Generic.IDictionary<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchSubcategoryDomain?, string?>? nextCursor, global::System.Collections.Generic.IDictionary<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchSubcategoryDomain?, string?>? domainEntity, global::System.Collections.Generic.IDictionary<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchSubcategoryDomain?, global::Java.Lang.Integer?>? domainSortOrder, global::System.Collections.Generic.IDictionary<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchSubcategoryDomain?, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.MarketsState?>? domainMarketStates, global::System.Collections.Generic.IDictionary<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchSubcategoryDomain?, global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState?>? domainViewMoreRepositoryState, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchPrimaryTab?>? primaryTabs, string? selectedPrimaryTab, global::System.Collections.Generic.IDictionary<string?, global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState?>? tabState, global::System.Collections.Generic.IDictionary<string?, global::System.Collections.Generic.IList<string?>?>? secondaryTabsByPrimary, global::System.Collections.Generic.IDictionary<string?, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchSecondaryTab?>? secondaryTabs, global::System.Collections.Generic.IDictionary<string?, string?>? selectedSecondaryTab, global::System.Collections.Generic.IDictionary<string?, global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState?>? tabContentState, global::System.Collections.Generic.IDictionary<string?, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchTabContent?>? tabContent, global::System.Collections.Generic.IDictionary<string?, global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState?>? sportViewMoreState, global::System.Collections.Generic.IDictionary<string?, string?>? sportSectionCursor)
		{
			// Converts the arguments the same way the constructor does, but calls the Java copy
			// method on this existing object instead of creating one through a constructor. None
			// of the 26 parameters is optional, so changing one field means passing the other 25
			// as well, for example by reading them from this instance's properties.
			var native_recentSearches = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (recentSearches);
			var native_trendingSearches = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (trendingSearches);
			var native_scoutBaseUrl = Android.Runtime.JNIEnv.NewString (scoutBaseUrl);
			var native_searchText = Android.Runtime.JNIEnv.NewString (searchText);
			var native_currentSearch = Android.Runtime.JNIEnv.NewString (currentSearch);
			var native_nextCursor = global::Android.Runtime.JavaDictionary<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchSubcategoryDomain, string?>.ToLocalJniHandle (nextCursor);
			var native_domainEntity = global::Android.Runtime.JavaDictionary<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchSubcategoryDomain, string?>.ToLocalJniHandle (domainEntity);
			var native_domainSortOrder = global::Android.Runtime.JavaDictionary<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchSubcategoryDomain, global::Java.Lang.Integer?>.ToLocalJniHandle (domainSortOrder);
			var native_domainMarketStates = global::Android.Runtime.JavaDictionary<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchSubcategoryDomain, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.MarketsState?>.ToLocalJniHandle (domainMarketStates);
			var native_domainViewMoreRepositoryState = global::Android.Runtime.JavaDictionary<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchSubcategoryDomain, global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState?>.ToLocalJniHandle (domainViewMoreRepositoryState);
			var native_primaryTabs = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchPrimaryTab>.ToLocalJniHandle (primaryTabs);
			var native_selectedPrimaryTab = Android.Runtime.JNIEnv.NewString (selectedPrimaryTab);
			var native_tabState = global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState?>.ToLocalJniHandle (tabState);
			var native_secondaryTabsByPrimary = global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IList<string?>>.ToLocalJniHandle (secondaryTabsByPrimary);
			var native_secondaryTabs = global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchSecondaryTab?>.ToLocalJniHandle (secondaryTabs);
			var native_selectedSecondaryTab = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (selectedSecondaryTab);
			var native_tabContentState = global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState?>.ToLocalJniHandle (tabContentState);
			var native_tabContent = global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchTabContent?>.ToLocalJniHandle (tabContent);
			var native_sportViewMoreState = global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Xit.Gaming.Core.Repository.RepositoryState?>.ToLocalJniHandle (sportViewMoreState);
			// This is the last of the twenty local references that the finally block below
			// deletes.
			var native_sportSectionCursor = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (sportSectionCursor);
			// From here on, the finally block releases the converted references even if the Java
			// copy method throws.
			try {
				
				// The slot layout is the same as in the constructor: slot i holds parameter i+1 of
				// the copy descriptor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [26];
				__args [0] = new JniArgumentValue (native_recentSearches);
				__args [1] = new JniArgumentValue (native_trendingSearches);
				__args [2] = new JniArgumentValue (native_scoutBaseUrl);
				// Peer arguments go in by their existing handle and null becomes zero, as in the
				// constructor, so these are not deleted afterwards.
				__args [3] = new JniArgumentValue ((recommendationsLoadingState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recommendationsLoadingState).Handle);
				__args [4] = new JniArgumentValue ((featureFlagState == null) ? IntPtr.Zero : featureFlagState.Handle);
				__args [5] = new JniArgumentValue (native_searchText);
				__args [6] = new JniArgumentValue (native_currentSearch);
				__args [7] = new JniArgumentValue ((resultsLoadingState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resultsLoadingState).Handle);
				__args [8] = new JniArgumentValue ((navigationResults == null) ? IntPtr.Zero : navigationResults.Handle);
				__args [9] = new JniArgumentValue ((linkResults == null) ? IntPtr.Zero : linkResults.Handle);
				__args [10] = new JniArgumentValue ((leagueMetadataMap == null) ? IntPtr.Zero : leagueMetadataMap.Handle);
				// The five domain-keyed maps fill slots 11 to 15 in the same order as the getters'
				// constructor indexes.
				__args [11] = new JniArgumentValue (native_nextCursor);
				__args [12] = new JniArgumentValue (native_domainEntity);
				__args [13] = new JniArgumentValue (native_domainSortOrder);
				__args [14] = new JniArgumentValue (native_domainMarketStates);
				__args [15] = new JniArgumentValue (native_domainViewMoreRepositoryState);
				__args [16] = new JniArgumentValue (native_primaryTabs);
				__args [17] = new JniArgumentValue (native_selectedPrimaryTab);
				// The eight string-keyed maps fill slots 18 to 25.
				__args [18] = new JniArgumentValue (native_tabState);
				__args [19] = new JniArgumentValue (native_secondaryTabsByPrimary);
				__args [20] = new JniArgumentValue (native_secondaryTabs);
				__args [21] = new JniArgumentValue (native_selectedSecondaryTab);
				__args [22] = new JniArgumentValue (native_tabContentState);
				__args [23] = new JniArgumentValue (native_tabContent);
				__args [24] = new JniArgumentValue (native_sportViewMoreState);
				__args [25] = new JniArgumentValue (native_sportSectionCursor);
				// The id joins the name copy with a descriptor that takes the same 26 entries as
				// the constructor and returns a SearchPageState.
				const string __id = "copy.(Ljava/util/List;Ljava/util/List;Ljava/lang/String;Lcom/mirilor/xit/gaming/core/repository/RepositoryState;Lcom/mirilor/xit/gaming/sportsbook/redux/common/FeatureFlagState;Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/xit/gaming/core/repository/RepositoryState;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/NavigationResults;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/schrader/LinkResults;Lcom/mirilor/xit/gaming/sportsbook/model/LeagueMetadataMap;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/List;Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;)Lcom/mirilor/xit/gaming/sportsbook/redux/searchpage/state/SearchPageState;";
				// Unlike the getters, this passes the argument array, and it calls copy
				// nonvirtually on this peer's Java object.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetObject looks for an existing peer for the returned reference before creating
				// a new SearchPageState wrapper, takes over the local reference, and gives null
				// for a zero handle.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchPageState> (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// The result is already wrapped by the time this runs, so deleting the argument
				// references cannot affect the returned object.
				Android.Runtime.JNIEnv.DeleteLocalRef (native_recentSearches);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_trendingSearches);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_scoutBaseUrl);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_searchText);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_currentSearch);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_nextCursor);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_domainEntity);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_domainSortOrder);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_domainMarketStates);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_domainViewMoreRepositoryState);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_primaryTabs);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_selectedPrimaryTab);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_tabState);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_secondaryTabsByPrimary);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_secondaryTabs);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_selectedSecondaryTab);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_tabContentState);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_tabContent);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_sportViewMoreState);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_sportSectionCursor);
				// The same twenty-two non-string arguments as in the constructor stay reachable
				// until the copy call has returned.
				GC.KeepAlive (recentSearches);
				GC.KeepAlive (trendingSearches);
				GC.KeepAlive (recommendationsLoadingState);
				GC.KeepAlive (featureFlagState);
				GC.KeepAlive (resultsLoadingState);
				GC.KeepAlive (navigationResults);
				GC.KeepAlive (linkResults);
				GC.KeepAlive (leagueMetadataMap);
				GC.KeepAlive (nextCursor);
				GC.KeepAlive (domainEntity);
				GC.KeepAlive (domainSortOrder);
				GC.KeepAlive (domainMarketStates);
				GC.KeepAlive (domainViewMoreRepositoryState);
				GC.KeepAlive (primaryTabs);
				GC.KeepAlive (tabState);
				GC.KeepAlive (secondaryTabsByPrimary);
				GC.KeepAlive (secondaryTabs);
				GC.KeepAlive (selectedSecondaryTab);
				GC.KeepAlive (tabContentState);
				GC.KeepAlive (tabContent);
				GC.KeepAlive (sportViewMoreState);
				GC.KeepAlive (sportSectionCursor);
			}
		}
	}
}
