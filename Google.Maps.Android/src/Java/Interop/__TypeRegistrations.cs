/*
 * Maps Java class names in thirteen com/google/maps/android packages to managed type names, so the
 * runtime can find a C# wrapper type for a Java class. RegisterPackages gives TypeManager two
 * parallel arrays: package paths and one lookup callback per package. Each callback builds its
 * package's table of "javaName:ManagedName" strings the first time it is called, keeps it in a
 * static field, and passes it with the requested class name to the shared Lookup. Lookup resolves
 * the managed name and loads the Type by name. A class name missing from a table yields null, not
 * an exception.
 */
using System;

namespace Java.Interop {

	/// <summary>
	/// Each static field holds one package's table. A field stays null until the first lookup in
	/// that package, then keeps the array for the life of the process.
	/// </summary>
	class __TypeRegistrations {
		// Metadata.xml XPath package reference: path="/api/package[@name='com.google.maps.android']"
		static string[] package_com_google_maps_android_mappings;
		// Metadata.xml XPath package reference: path="/api/package[@name='com.google.maps.android.clustering.algo']"
		static string[] package_com_google_maps_android_clustering_algo_mappings;
		// Metadata.xml XPath package reference: path="/api/package[@name='com.google.maps.android.clustering']"
		static string[] package_com_google_maps_android_clustering_mappings;
		// Metadata.xml XPath package reference: path="/api/package[@name='com.google.maps.android.clustering.view']"
		static string[] package_com_google_maps_android_clustering_view_mappings;
		// Metadata.xml XPath package reference: path="/api/package[@name='com.google.maps.android.collections']"
		static string[] package_com_google_maps_android_collections_mappings;
		// Metadata.xml XPath package reference: path="/api/package[@name='com.google.maps.android.data']"
		static string[] package_com_google_maps_android_data_mappings;
		// Metadata.xml XPath package reference: path="/api/package[@name='com.google.maps.android.data.geojson']"
		static string[] package_com_google_maps_android_data_geojson_mappings;
		// Metadata.xml XPath package reference: path="/api/package[@name='com.google.maps.android.data.kml']"
		static string[] package_com_google_maps_android_data_kml_mappings;
		// Metadata.xml XPath package reference: path="/api/package[@name='com.google.maps.android.geometry']"
		static string[] package_com_google_maps_android_geometry_mappings;
		// Metadata.xml XPath package reference: path="/api/package[@name='com.google.maps.android.heatmaps']"
		static string[] package_com_google_maps_android_heatmaps_mappings;
		// Metadata.xml XPath package reference: path="/api/package[@name='com.google.maps.android.projection']"
		static string[] package_com_google_maps_android_projection_mappings;
		// Metadata.xml XPath package reference: path="/api/package[@name='com.google.maps.android.quadtree']"
		static string[] package_com_google_maps_android_quadtree_mappings;
		// Metadata.xml XPath package reference: path="/api/package[@name='com.google.maps.android.ui']"
		static string[] package_com_google_maps_android_ui_mappings;

		/// <summary>
		/// Registers every package path together with its callback. The two arrays are matched by
		/// position: the callback at index i serves the package at index i.
		/// </summary>
		public static void RegisterPackages ()
		{
			// If you add a package, insert its path and its callback at the same index. If the
			// arrays drift out of step, a package's classes are looked up in the wrong table and
			// resolve to null.
			TypeManager.RegisterPackages (
					new[] {
					"com/google/maps/android",
					"com/google/maps/android/clustering/algo",
					"com/google/maps/android/clustering",
					"com/google/maps/android/clustering/view",
					"com/google/maps/android/collections",
					"com/google/maps/android/data",
					"com/google/maps/android/data/geojson",
					"com/google/maps/android/data/kml",
					"com/google/maps/android/geometry",
					"com/google/maps/android/heatmaps",
					"com/google/maps/android/projection",
					"com/google/maps/android/quadtree",
					"com/google/maps/android/ui",
					},
					new System.Converter<string,System.Type> [] {
					lookup_com_google_maps_android_package,
					lookup_com_google_maps_android_clustering_algo_package,
					lookup_com_google_maps_android_clustering_package,
					lookup_com_google_maps_android_clustering_view_package,
					lookup_com_google_maps_android_collections_package,
					lookup_com_google_maps_android_data_package,
					lookup_com_google_maps_android_data_geojson_package,
					lookup_com_google_maps_android_data_kml_package,
					lookup_com_google_maps_android_geometry_package,
					lookup_com_google_maps_android_heatmaps_package,
					lookup_com_google_maps_android_projection_package,
					lookup_com_google_maps_android_quadtree_package,
					lookup_com_google_maps_android_ui_package,
					}
			);
		}

		/// <summary>
		/// Shared by all thirteen callbacks. It finds javaType's entry in the given table and
		/// converts the managed name to a Type.
		/// </summary>
		static System.Type Lookup (string[] mappings, string javaType)
		{
			// The result is null when javaType has no entry in `mappings`.
			string type = TypeManager.LookupTypeMapping (mappings, javaType);
			// A null name short-circuits to a null Type. Type.GetType with a name that is not
			// assembly-qualified searches only the calling assembly and the core library, and
			// returns null if neither holds the type. Example:
			// "com/google/maps/android/geometry/Bounds" pairs with
			// "Google.Maps.Android.Geometry.Bounds", and that name is loaded.
			return type == null ? null : Type.GetType (type);
		}

		/// <summary>
		/// Serves the top-level package, which has three entries. `klass` is the Java class name in
		/// slash form, the same form the table keys use.
		/// </summary>
		static System.Type lookup_com_google_maps_android_package (string klass)
		{
			// The null check means the array is built on the first call only; later calls reuse
			// the cached table.
			if (package_com_google_maps_android_mappings == null) {
				// Each entry is a fully qualified Java name, a colon, then the managed type name.
				// Keys use slashes, not dots.
				package_com_google_maps_android_mappings = new string[]{
					"com/google/maps/android/BuildConfig:Google.Maps.Android.BuildConfig",
					"com/google/maps/android/PolyUtil:Google.Maps.Android.PolyUtil",
					"com/google/maps/android/SphericalUtil:Google.Maps.Android.SphericalUtil",
				};
			}
			// Any class not listed here, for example a Java class added to this package later,
			// resolves to null.
			return Lookup (package_com_google_maps_android_mappings, klass);
		}

		/// <summary>
		/// Serves clustering/algo. It is registered before the shorter clustering path, in the same
		/// order as the package list.
		/// </summary>
		static System.Type lookup_com_google_maps_android_clustering_algo_package (string klass)
		{
			// Lazily builds the eight-entry table for the algorithm classes.
			if (package_com_google_maps_android_clustering_algo_mappings == null) {
				// The QuadItem entry shows how a Java nested class is keyed: outer name, '$',
				// inner name, as in NonHierarchicalDistanceBasedAlgorithm$QuadItem.
				package_com_google_maps_android_clustering_algo_mappings = new string[]{
					"com/google/maps/android/clustering/algo/AbstractAlgorithm:Google.Maps.Android.Clustering.Algo.AbstractAlgorithm",
					"com/google/maps/android/clustering/algo/GridBasedAlgorithm:Google.Maps.Android.Clustering.Algo.GridBasedAlgorithm",
					"com/google/maps/android/clustering/algo/NonHierarchicalDistanceBasedAlgorithm:Google.Maps.Android.Clustering.Algo.NonHierarchicalDistanceBasedAlgorithm",
					"com/google/maps/android/clustering/algo/NonHierarchicalDistanceBasedAlgorithm$QuadItem:Google.Maps.Android.Clustering.Algo.NonHierarchicalDistanceBasedAlgorithm/QuadItem",
					"com/google/maps/android/clustering/algo/NonHierarchicalViewBasedAlgorithm:Google.Maps.Android.Clustering.Algo.NonHierarchicalViewBasedAlgorithm",
					"com/google/maps/android/clustering/algo/PreCachingAlgorithmDecorator:Google.Maps.Android.Clustering.Algo.PreCachingAlgorithmDecorator",
					"com/google/maps/android/clustering/algo/ScreenBasedAlgorithmAdapter:Google.Maps.Android.Clustering.Algo.ScreenBasedAlgorithmAdapter",
					"com/google/maps/android/clustering/algo/StaticCluster:Google.Maps.Android.Clustering.Algo.StaticCluster",
				};
			}
			// The lookup is by the whole class name, so a name from a sibling package finds no
			// entry in this table.
			return Lookup (package_com_google_maps_android_clustering_algo_mappings, klass);
		}

		/// <summary>
		/// Serves the clustering package, whose table has a single entry.
		/// </summary>
		static System.Type lookup_com_google_maps_android_clustering_package (string klass)
		{
			// Built on first call, as in every other callback.
			if (package_com_google_maps_android_clustering_mappings == null) {
				package_com_google_maps_android_clustering_mappings = new string[]{
					"com/google/maps/android/clustering/ClusterManager:Google.Maps.Android.Clustering.ClusterManager",
				};
			}
			// Any name other than the ClusterManager key returns null.
			return Lookup (package_com_google_maps_android_clustering_mappings, klass);
		}

		/// <summary>
		/// Serves clustering/view, also a single-entry table.
		/// </summary>
		static System.Type lookup_com_google_maps_android_clustering_view_package (string klass)
		{
			if (package_com_google_maps_android_clustering_view_mappings == null) {
				package_com_google_maps_android_clustering_view_mappings = new string[]{
					"com/google/maps/android/clustering/view/DefaultClusterRenderer:Google.Maps.Android.Clustering.View.DefaultClusterRenderer",
				};
			}
			// Only the DefaultClusterRenderer key resolves here.
			return Lookup (package_com_google_maps_android_clustering_view_mappings, klass);
		}

		/// <summary>
		/// Serves the collections package.
		/// </summary>
		static System.Type lookup_com_google_maps_android_collections_package (string klass)
		{
			// Lazily builds its twelve entries: six manager classes, each followed by its nested
			// Collection class.
			if (package_com_google_maps_android_collections_mappings == null) {
				// Nested Collection classes are keyed with '$' after the manager name, so
				// CircleManager and CircleManager$Collection are separate keys.
				package_com_google_maps_android_collections_mappings = new string[]{
					"com/google/maps/android/collections/CircleManager:Google.Maps.Android.Collections.CircleManager",
					"com/google/maps/android/collections/CircleManager$Collection:Google.Maps.Android.Collections.CircleManager/Collection",
					"com/google/maps/android/collections/GroundOverlayManager:Google.Maps.Android.Collections.GroundOverlayManager",
					"com/google/maps/android/collections/GroundOverlayManager$Collection:Google.Maps.Android.Collections.GroundOverlayManager/Collection",
					"com/google/maps/android/collections/MapObjectManager:Google.Maps.Android.Collections.MapObjectManager",
					"com/google/maps/android/collections/MapObjectManager$Collection:Google.Maps.Android.Collections.MapObjectManager/Collection",
					"com/google/maps/android/collections/MarkerManager:Google.Maps.Android.Collections.MarkerManager",
					"com/google/maps/android/collections/MarkerManager$Collection:Google.Maps.Android.Collections.MarkerManager/Collection",
					"com/google/maps/android/collections/PolygonManager:Google.Maps.Android.Collections.PolygonManager",
					"com/google/maps/android/collections/PolygonManager$Collection:Google.Maps.Android.Collections.PolygonManager/Collection",
					"com/google/maps/android/collections/PolylineManager:Google.Maps.Android.Collections.PolylineManager",
					"com/google/maps/android/collections/PolylineManager$Collection:Google.Maps.Android.Collections.PolylineManager/Collection",
				};
			}
			// Each manager and each Collection resolves to its own managed type.
			return Lookup (package_com_google_maps_android_collections_mappings, klass);
		}

		/// <summary>
		/// Serves the data package, with eight entries, including the nested Renderer$ImagesCache.
		/// </summary>
		static System.Type lookup_com_google_maps_android_data_package (string klass)
		{
			if (package_com_google_maps_android_data_mappings == null) {
				// The Point key here is com/google/maps/android/data/Point. Tables for other
				// packages also contain a Point, but no key is shared, because every key carries
				// its full package path.
				package_com_google_maps_android_data_mappings = new string[]{
					"com/google/maps/android/data/Feature:Google.Maps.Android.Data.Feature",
					"com/google/maps/android/data/Layer:Google.Maps.Android.Data.Layer",
					"com/google/maps/android/data/LineString:Google.Maps.Android.Data.LineString",
					"com/google/maps/android/data/MultiGeometry:Google.Maps.Android.Data.MultiGeometry",
					"com/google/maps/android/data/Point:Google.Maps.Android.Data.Point",
					"com/google/maps/android/data/Renderer:Google.Maps.Android.Data.Renderer",
					"com/google/maps/android/data/Renderer$ImagesCache:Google.Maps.Android.Data.Renderer/ImagesCache",
					"com/google/maps/android/data/Style:Google.Maps.Android.Data.Style",
				};
			}
			// Returns the managed type for one of the eight data classes, or null.
			return Lookup (package_com_google_maps_android_data_mappings, klass);
		}

		/// <summary>
		/// Serves data/geojson, the largest table, with fifteen entries.
		/// </summary>
		static System.Type lookup_com_google_maps_android_data_geojson_package (string klass)
		{
			// Built once; later calls reuse the array.
			if (package_com_google_maps_android_data_geojson_mappings == null) {
				// Keys are in alphabetical order by class name. Nothing here depends on that
				// order.
				package_com_google_maps_android_data_geojson_mappings = new string[]{
					"com/google/maps/android/data/geojson/BiMultiMap:Google.Maps.Android.Data.GeoJson.BiMultiMap",
					"com/google/maps/android/data/geojson/GeoJsonFeature:Google.Maps.Android.Data.GeoJson.GeoJsonFeature",
					"com/google/maps/android/data/geojson/GeoJsonGeometryCollection:Google.Maps.Android.Data.GeoJson.GeoJsonGeometryCollection",
					"com/google/maps/android/data/geojson/GeoJsonLayer:Google.Maps.Android.Data.GeoJson.GeoJsonLayer",
					"com/google/maps/android/data/geojson/GeoJsonLineString:Google.Maps.Android.Data.GeoJson.GeoJsonLineString",
					"com/google/maps/android/data/geojson/GeoJsonLineStringStyle:Google.Maps.Android.Data.GeoJson.GeoJsonLineStringStyle",
					"com/google/maps/android/data/geojson/GeoJsonMultiLineString:Google.Maps.Android.Data.GeoJson.GeoJsonMultiLineString",
					"com/google/maps/android/data/geojson/GeoJsonMultiPoint:Google.Maps.Android.Data.GeoJson.GeoJsonMultiPoint",
					"com/google/maps/android/data/geojson/GeoJsonMultiPolygon:Google.Maps.Android.Data.GeoJson.GeoJsonMultiPolygon",
					"com/google/maps/android/data/geojson/GeoJsonParser:Google.Maps.Android.Data.GeoJson.GeoJsonParser",
					"com/google/maps/android/data/geojson/GeoJsonPoint:Google.Maps.Android.Data.GeoJson.GeoJsonPoint",
					"com/google/maps/android/data/geojson/GeoJsonPointStyle:Google.Maps.Android.Data.GeoJson.GeoJsonPointStyle",
					"com/google/maps/android/data/geojson/GeoJsonPolygon:Google.Maps.Android.Data.GeoJson.GeoJsonPolygon",
					"com/google/maps/android/data/geojson/GeoJsonPolygonStyle:Google.Maps.Android.Data.GeoJson.GeoJsonPolygonStyle",
					"com/google/maps/android/data/geojson/GeoJsonRenderer:Google.Maps.Android.Data.GeoJson.GeoJsonRenderer",
				};
			}
			// Returns null for any GeoJSON class missing from the list above.
			return Lookup (package_com_google_maps_android_data_geojson_mappings, klass);
		}

		/// <summary>
		/// Serves data/kml, with fourteen entries.
		/// </summary>
		static System.Type lookup_com_google_maps_android_data_kml_package (string klass)
		{
			// Lazily builds the table on the first KML lookup.
			if (package_com_google_maps_android_data_kml_mappings == null) {
				package_com_google_maps_android_data_kml_mappings = new string[]{
					"com/google/maps/android/data/kml/KmlBoolean:Google.Maps.Android.Data.Kml.KmlBoolean",
					"com/google/maps/android/data/kml/KmlContainer:Google.Maps.Android.Data.Kml.KmlContainer",
					"com/google/maps/android/data/kml/KmlGroundOverlay:Google.Maps.Android.Data.Kml.KmlGroundOverlay",
					"com/google/maps/android/data/kml/KmlLayer:Google.Maps.Android.Data.Kml.KmlLayer",
					"com/google/maps/android/data/kml/KmlLineString:Google.Maps.Android.Data.Kml.KmlLineString",
					"com/google/maps/android/data/kml/KmlMultiGeometry:Google.Maps.Android.Data.Kml.KmlMultiGeometry",
					"com/google/maps/android/data/kml/KmlMultiTrack:Google.Maps.Android.Data.Kml.KmlMultiTrack",
					"com/google/maps/android/data/kml/KmlPlacemark:Google.Maps.Android.Data.Kml.KmlPlacemark",
					"com/google/maps/android/data/kml/KmlPoint:Google.Maps.Android.Data.Kml.KmlPoint",
					"com/google/maps/android/data/kml/KmlPolygon:Google.Maps.Android.Data.Kml.KmlPolygon",
					"com/google/maps/android/data/kml/KmlRenderer:Google.Maps.Android.Data.Kml.KmlRenderer",
					"com/google/maps/android/data/kml/KmlStyle:Google.Maps.Android.Data.Kml.KmlStyle",
					"com/google/maps/android/data/kml/KmlTrack:Google.Maps.Android.Data.Kml.KmlTrack",
					"com/google/maps/android/data/kml/KmlUtil:Google.Maps.Android.Data.Kml.KmlUtil",
				};
			}
			// Resolves one KML class name against the table.
			return Lookup (package_com_google_maps_android_data_kml_mappings, klass);
		}

		/// <summary>
		/// Serves geometry, with two entries.
		/// </summary>
		static System.Type lookup_com_google_maps_android_geometry_package (string klass)
		{
			if (package_com_google_maps_android_geometry_mappings == null) {
				// This package and projection each have their own Point key, so
				// com/google/maps/android/geometry/Point and
				// com/google/maps/android/projection/Point map to two different managed types.
				package_com_google_maps_android_geometry_mappings = new string[]{
					"com/google/maps/android/geometry/Bounds:Google.Maps.Android.Geometry.Bounds",
					"com/google/maps/android/geometry/Point:Google.Maps.Android.Geometry.Point",
				};
			}
			// Returns the Bounds or Point type, or null.
			return Lookup (package_com_google_maps_android_geometry_mappings, klass);
		}

		/// <summary>
		/// Serves heatmaps, with four entries, one of which is the nested
		/// HeatmapTileProvider$Builder.
		/// </summary>
		static System.Type lookup_com_google_maps_android_heatmaps_package (string klass)
		{
			// Builds the four-entry table on first use.
			if (package_com_google_maps_android_heatmaps_mappings == null) {
				package_com_google_maps_android_heatmaps_mappings = new string[]{
					"com/google/maps/android/heatmaps/Gradient:Google.Maps.Android.Heatmaps.Gradient",
					"com/google/maps/android/heatmaps/HeatmapTileProvider:Google.Maps.Android.Heatmaps.HeatmapTileProvider",
					"com/google/maps/android/heatmaps/HeatmapTileProvider$Builder:Google.Maps.Android.Heatmaps.HeatmapTileProvider/Builder",
					"com/google/maps/android/heatmaps/WeightedLatLng:Google.Maps.Android.Heatmaps.WeightedLatLng",
				};
			}
			// Resolves heatmap class names through the shared Lookup.
			return Lookup (package_com_google_maps_android_heatmaps_mappings, klass);
		}

		/// <summary>
		/// Serves projection, with two entries.
		/// </summary>
		static System.Type lookup_com_google_maps_android_projection_package (string klass)
		{
			// Built on first call.
			if (package_com_google_maps_android_projection_mappings == null) {
				package_com_google_maps_android_projection_mappings = new string[]{
					"com/google/maps/android/projection/Point:Google.Maps.Android.Projection.Point",
					"com/google/maps/android/projection/SphericalMercatorProjection:Google.Maps.Android.Projection.SphericalMercatorProjection",
				};
			}
			// Returns the projection Point or SphericalMercatorProjection type, or null.
			return Lookup (package_com_google_maps_android_projection_mappings, klass);
		}

		/// <summary>
		/// Serves quadtree, which has one entry.
		/// </summary>
		static System.Type lookup_com_google_maps_android_quadtree_package (string klass)
		{
			if (package_com_google_maps_android_quadtree_mappings == null) {
				package_com_google_maps_android_quadtree_mappings = new string[]{
					"com/google/maps/android/quadtree/PointQuadTree:Google.Maps.Android.Quadtree.PointQuadTree",
				};
			}
			// Only PointQuadTree resolves here.
			return Lookup (package_com_google_maps_android_quadtree_mappings, klass);
		}

		/// <summary>
		/// Serves the ui package, with four entries.
		/// </summary>
		static System.Type lookup_com_google_maps_android_ui_package (string klass)
		{
			// Built on the first ui lookup and cached afterward.
			if (package_com_google_maps_android_ui_mappings == null) {
				package_com_google_maps_android_ui_mappings = new string[]{
					"com/google/maps/android/ui/BubbleIconFactory:Google.Maps.Android.Ui.BubbleIconFactory",
					"com/google/maps/android/ui/IconGenerator:Google.Maps.Android.Ui.IconGenerator",
					"com/google/maps/android/ui/RotationLayout:Google.Maps.Android.Ui.RotationLayout",
					"com/google/maps/android/ui/SquareTextView:Google.Maps.Android.Ui.SquareTextView",
				};
			}
			// Returns one of the four ui types, or null for any other name.
			return Lookup (package_com_google_maps_android_ui_mappings, klass);
		}
	}
}
