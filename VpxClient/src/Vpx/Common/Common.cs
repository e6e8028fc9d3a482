using System;
using System.Collections;
using System.Collections.Specialized;
using Vpx.Util;

namespace Vpx.Common
{
    /// <summary>
    /// LRUCache class.
    /// This class maintains a LRU cache of key to value mapping.
    /// The clients can use Add/Get method to update/access the
    /// cache. The cache eviction happens in the fashion of LRU.
    /// The client can control the cache size upon creation of
    /// the cache or by using the CacheSize property.
    /// Default cache size is 16.
    /// </summary>
    public class LRUCache
    {
        /// <summary>
        /// cache size of this LRU cache
        /// </summary>
	private int m_cacheSize = 16;
        /// <summary>
        /// a queue to maintain LRU
        /// </summary>
	private Queue m_key = null;
        /// <summary>
        /// a dictionary(hash table) to hold the key/value
        /// </summary>
	private ListDictionary m_dictionary = null;

        /// <summary>
        /// default constructor
        /// </summary>
	public LRUCache()
	{
		Init();
	}

        /// <summary>
        /// constructor to pass in the cache size
        /// </summary>
        /// <param name="cacheSize">cache size</param>
	public LRUCache( int cacheSize )
	{
		m_cacheSize = cacheSize;
		Init();
	}

        /// <summary>
        /// Initializer
        /// </summary>
	public void Init()
	{
		// The size is only an initial capacity here; the limit itself is enforced in Add.
		m_key = new Queue( m_cacheSize );
		m_dictionary = new ListDictionary();
	}
	
        /// <summary>
        /// cacheSize property
        /// </summary>
	public int CacheSize
	{
		get { return m_cacheSize; }
		// Changing the size does not evict anything now; it takes effect only in later Add calls.
		set { m_cacheSize = value; }
	}	

        /// <summary>
        /// Keys property
        /// </summary>
	public Queue Keys
	{
		get { return m_key; }
	}
	
        /// <summary>
        /// Dictionary property
        /// </summary>
	public ListDictionary Dictionary
	{
		get { return m_dictionary; }
	}

        /// <summary>
        /// Get a value according to the key.
        /// </summary>
        /// <param name="key"> key object</param>
        /// <returns>value (null if not found)</returns>
	public Object Get( Object key )
	{
		// Get does not refresh recency. Only Add reorders keys, so eviction follows the order of
		// insertion or update.
		return m_dictionary[key];
	}

        /// <summary>
        /// Add/Update a key and its corresponding value
        /// </summary>
        /// <param name="key">key</param>
        /// <param name="val">value to which the key mapped to</param>
        /// <param name="removedObject">the removed object due to cache limit reach</param>
	public void Add( Object key, Object val, out Object removedObject )
	{
		removedObject = null;

		//reach cache limit, have to remove one element
		if( m_key.Count == m_cacheSize )
		{
			// Eviction happens before the key check, so updating an existing key in a full cache
			// still evicts the oldest entry, which may be that key itself.
			removedObject = Remove();	
		}

		//for collision, record this key
		//we do not really have an effienct way to 
		//dequeue because the queue is for LRU.
		if( m_key.Contains( key ) )
		{
			m_dictionary[key] = val;
			// let' update the LRU
			Object[] tmp = m_key.ToArray();
			m_key.Clear();
			foreach( Object k in tmp )
			{
				if( !Object.Equals( k, key ) )
				{
				        m_key.Enqueue( k );
				}
			}
			m_key.Enqueue( key );
		}
		else
		{
			// ListDictionary.Add throws on a duplicate key; the Contains branch above keeps this
			// path for new keys only.
			m_dictionary.Add( key, val );
		        m_key.Enqueue( key );
		}
	}	

        /// <summary>
        /// This method will remove one item, with eviction from one end of LRU.
        /// There is no specific key in mind, so, remove the eldest.
        /// </summary>
        /// <returns>item object</returns>
	public Object Remove()
	{
		Object obj = null;
		if( m_key.Count > 0 )
		{
		    // The front of the queue holds the least recently added or updated key.
		    Object key = m_key.Dequeue();
		    obj = m_dictionary[key];
		    m_dictionary.Remove( key );
		}
		return obj;
	}

        /// <summary>
        /// This will clear all items in the cache.
        /// </summary>
	public void Clear()
	{
		m_key.Clear();
		m_dictionary.Clear();
	}
    } // End class LRUCache

     /// <summary>
    /// ConfigCache class
    /// This class is for caching configuration command result
    /// based on VI server generation numbers.
    /// </summary>
    public class ConfigCache
    {
	private LRUCache m_cache = null;
        protected String m_genPath = String.Empty;
        protected String m_cmdName = String.Empty;

        /// <summary>
        /// constructor.
        /// Each ConfigCache is particular to one configuration
        /// implementation.
        /// </summary>
        /// <param name="configCommandName">command name to issue to get the configuration</param>
        /// <param name="generationPath">the generation path specific to configCommandName</param>
        public ConfigCache( String configCommandName, String generationPath )
        {
           m_cache = new LRUCache();
           m_cmdName = configCommandName;
           m_genPath = generationPath;
        }
        
        /// <summary>
        /// This method will check the LRUChace to locat entry of entity.
        /// If(and only if) the entity entry is found, it will then look at
        /// the VI server for the generation number.
        /// If the cached generation number in the entry is the same as
        /// the generation number on the server, it is called cache hit.
        /// Hit will return the cache.
        /// Miss will return null.
        /// </summary>
        /// <param name="ctx">VmdbContext</param>
        /// <param name="entity">entity path</param>
        /// <returns>config object if cache is hit, null otherwise</returns>
	private ConfigObject Get( VMDBCOMLib.VmdbContext ctx, string entity )
        {
	    // see if we can find the entry
	    ConfigObject confObj = (ConfigObject)m_cache.Get( entity );

	    // A miss is either no entry at all or a generation mismatch. A stale entry stays cached
	    // until it is replaced or evicted.
	    if( confObj != null )
	    {
	       Log.Trace( "Cache hit: " + entity, "cache" );

               //
	       // check the generation count
	       //
               string gen_no = (string)ctx.get_Value( entity + m_genPath );
    
               //cache update necessary
               if( confObj.m_genNo == gen_no )
               {
                  // Generations are compared as strings read from the database.
                  return confObj;
               }
            }
            return null;
        }
        
        /// <summary>
        /// Internal method to add an entry in the LRUCache
        /// Note that this cache remove the removed item's command arrays
        /// by calling unset on them.
        /// </summary>
        /// <param name="ctx">VmdbContext</param>
        /// <param name="entity">entity path</param>
        /// <param name="genNo">generation number this result is based off of</param>
        /// <param name="resultPath">path in the vmdb that has the result of call</param>
        /// <param name="cmdPath">path in the vmdb that has the command</param>
	private void Add( VMDBCOMLib.VmdbContext ctx, string entity, 
			  string genNo, string resultPath, string cmdPath )
	{
               Log.Trace( "Add " + entity, "cache" );
               ConfigObject confObj = new ConfigObject( genNo, resultPath, cmdPath );
               Object removedObj = null;
               ConfigObject replacedObj = (ConfigObject)m_cache.Get( entity );
      	       m_cache.Add( entity, confObj, out removedObj );

               if( replacedObj != null && !Object.ReferenceEquals( replacedObj, removedObj ) )
               {
                      // A replaced entry's array is no longer referenced by the cache.
                      ctx.LocalArrayUnset( replacedObj.m_cmdPath, true );
               }

               if( removedObj != null )
  	       {
                      // Cached entries keep their command arrays alive, so an evicted entry's
                      // array is unset here.
                      ctx.LocalArrayUnset(((ConfigObject)removedObj).m_cmdPath, true); 
               } 
	}	

        /// <summary>
        /// Client entry point to this ConfigCache object.
        /// Client passes its handler for configuration retrieval.
        /// ConfigCache will go ahead and see if there is any
        /// configuration cached. Client gets the config data
        /// either one of two ways:
        ///  1. cache hit:  client handler will get invoked with
        ///                 good configuration data if the configuration is indeed still
        ///                 cached.
        /// 
        ///  2. cache miss: client handler will get invoked, but after ConfigCache
        ///                 in fact invalidates what it originally passed to the client
        ///                 handler.
        /// </summary>
        /// <param name="ctx">VmdbContext</param>
        /// <param name="entity">entity being configured</param>
        /// <param name="handler">client's handler that will be given configuration result.</param>
	public void GetConfig( VMDBCOMLib.VmdbContext ctx, 
			       string entity, CommandExecuteHandler handler )
	{
               Log.Trace("GetConfig " + entity,"cache");
               ConfigObject confObj = Get(ctx, entity);

               if( confObj != null )
               {
                  // On a hit, nothing is executed. The command just points at the cached result
                  // and status paths, and SetNeedResult keeps a later Finish from being driven by
                  // mDoUnset.
                  Command cmd = new Command( ctx, entity, m_cmdName );
                  cmd.ResultPath = confObj.m_resultPath;
                  cmd.StatusPath = ctx.get_AbsPath( confObj.m_cmdPath + "status/" );
                  cmd.SetNeedResult();
                  handler(cmd);
               }
               else
               {
                  Command cmd = new Command( ctx, entity, m_cmdName );
                  // The cache keeps a reference to this command's result, so its array must not be
                  // unset when it finishes.
                  cmd.AlwaysUnset = false;
                  CommandExecuteHandler hndlr = new CommandExecuteHandler( ConfigCacheCommandHandler );
                  // The cache handler is attached first, so the entry is recorded before the
                  // client's handler runs.
                  cmd.CommandExecuted += hndlr;
                  cmd.CommandExecuted += handler;
                  cmd.ExecuteAsync();
               }
	}

        /// <summary>
        /// This is a message handler to the actual configuration command.
        /// When this is called, that means the cache is really not true,
        /// and that we are giving the client(s) a new cache. This configuration
        /// involves calling VI server, and thus may take bit of time.
        /// </summary>
        /// <param name="cmd">command to configuration getter</param>
        private void ConfigCacheCommandHandler( Vpx.Util.Command cmd )
        {
            // The key is the "entity" parameter, which CalcCommandEntityPath adds only for the "#"
            // entity kinds; other entities give "".
            string entity = cmd.GetParameter( "entity" );
		
	    // The generation is read at completion time, so a later change on the server makes the
	    // next Get miss.
	    string gen_no = (string)cmd.Ctx.get_Value( entity + m_genPath );
	    // create a cache object and cache it
	    Add( cmd.Ctx, entity, gen_no, cmd.ResultPath, cmd.CmdPath );
        }
    } // End ConfigCache

    /// <summary>
    /// This is a class that holds any generic config data.
    /// </summary>
    public class ConfigObject
    {
	public string m_genNo = string.Empty;
	public string m_resultPath = string.Empty;
	public string m_cmdPath = string.Empty;
	
        public ConfigObject( string genNo, string resultPath, string cmdPath )
	{
		m_genNo = genNo;
		m_resultPath = resultPath;
		m_cmdPath = cmdPath;
	}
    } // End ConfigObject 
} // End vpx.common namespace
