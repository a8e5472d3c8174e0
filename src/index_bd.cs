/*
 * Gives named, fixed small-integer positions for the fields of several record kinds, each kind in
 * its own region and each numbered consecutively from zero. The struct has no instance state, so
 * every value is a compile-time constant read straight from the type. Because constants are copied
 * into the code that references them at compile time, changing a value takes effect in another
 * assembly only after that assembly is rebuilt.
 */
namespace Loop_Calculator {
    /// <summary>
    /// A struct with only const members: an instance carries no data, so the constants are always
    /// read through the type name.
    /// </summary>
    public struct index_bd
    {
        #region Acessorios
        /// <summary>
        /// Acessorios uses ten positions, 0 through 9. The same field name maps to different
        /// numbers in different regions, for example iquis is 3 here, 4 in Dispositivo and 2 in
        /// Interface. Always pick the constant with the matching prefix.
        /// </summary>
        public const sbyte Acessorios_id_sistema = 0;
        public const sbyte Acessorios_quant = 1;
        public const sbyte Acessorios_nome = 2;
        public const sbyte Acessorios_iquis = 3;
        public const sbyte Acessorios_ialarm = 4;
        public const sbyte Acessorios_id_dispositivo = 5;
        /// <summary>
        /// The aux and molex pairs sit at 6 to 9 here but at 17 to 20 in Dispositivo, so equal
        /// names do not mean equal positions.
        /// </summary>
        public const sbyte Acessorios_iquis_aux = 6;
        public const sbyte Acessorios_ialarm_aux = 7;
        public const sbyte Acessorios_iquis_molex = 8;
        public const sbyte Acessorios_ialarm_molex = 9;
        #endregion
        #region Dispositivo
        /// <summary>
        /// Dispositivo is the widest group, with 22 positions from 0 to 21. This is well inside the
        /// sbyte range of -128 to 127.
        /// </summary>
        public const sbyte Dispositivo_id_dispositivo = 0;
        public const sbyte Dispositivo_id_grupo = 1;
        public const sbyte Dispositivo_id_nome = 2;
        public const sbyte Dispositivo_maxdis = 3;
        public const sbyte Dispositivo_iquis = 4;
        public const sbyte Dispositivo_ialarm = 5;
        public const sbyte Dispositivo_foto = 6;
        public const sbyte Dispositivo_price = 7;
        public const sbyte Dispositivo_slot = 8;
        public const sbyte Dispositivo_channels = 9;
        public const sbyte Dispositivo_connection = 10;
        public const sbyte Dispositivo_alarm_pwm = 11;
        public const sbyte Dispositivo_simultaneously_in_alarm = 12;
        public const sbyte Dispositivo_shadow = 13;
        public const sbyte Dispositivo_features = 14;
        public const sbyte Dispositivo_address = 15;
        public const sbyte Dispositivo_ipeak = 16;
        public const sbyte Dispositivo_iquis_aux = 17;
        public const sbyte Dispositivo_ialarm_aux = 18;
        public const sbyte Dispositivo_iquis_molex = 19;
        public const sbyte Dispositivo_ialarm_molex = 20;
        public const sbyte Dispositivo_itolerance = 21;
        #endregion
        #region Interface
        /// <summary>
        /// Interface runs 0 through 6, seven positions with no alarm-current entry.
        /// </summary>
        public const sbyte Interface_id_interface = 0;
        public const sbyte Interface_nome = 1;
        public const sbyte Interface_iquis = 2;
        public const sbyte Interface_foto = 3;
        public const sbyte Interface_price = 4;
        public const sbyte Interface_slot = 5;
        public const sbyte Interface_channels = 6;
        #endregion
        #region Laco
        /// <summary>
        /// Laco runs 0 through 11. Inserting a new entry after Laco_result (7) without gaps or
        /// duplicates would push iquis to 9, ialarm to 10, obs to 11 and ipeak to 12.
        /// </summary>
        public const sbyte Laco_id_sistema = 0;
        public const sbyte Laco_numlaco = 1;
        public const sbyte Laco_seccao = 2;
        public const sbyte Laco_comp = 3;
        public const sbyte Laco_dist = 4;
        public const sbyte Laco_classe = 5;
        public const sbyte Laco_caixa = 6;
        public const sbyte Laco_result = 7;
        public const sbyte Laco_iquis = 8;
        public const sbyte Laco_ialarm = 9;
        public const sbyte Laco_obs = 10;
        public const sbyte Laco_ipeak = 11;
        #endregion
        #region Lacos
        /// <summary>
        /// Lacos runs 0 through 12 and is a separate sequence from Laco. Lacos_numlaco and
        /// Laco_numlaco are both 1, but their other values diverge, for example obs is 7 here and
        /// 10 in Laco.
        /// </summary>
        public const sbyte Lacos_id_sistema = 0;
        public const sbyte Lacos_numlaco = 1;
        public const sbyte Lacos_quant = 2;
        public const sbyte Lacos_grupo = 3;
        public const sbyte Lacos_dispo = 4;
        public const sbyte Lacos_iquisloop = 5;
        public const sbyte Lacos_ialarmloop = 6;
        public const sbyte Lacos_obs = 7;
        public const sbyte Lacos_iquis_molex = 8;
        public const sbyte Lacos_ialarm_molex = 9;
        public const sbyte Lacos_iquis_aux = 10;
        public const sbyte Lacos_ialarm_aux = 11;
        public const sbyte Lacos_itolerance = 12;
        #endregion
        #region Lang
        /// <summary>
        /// Lang holds four positions, 0 through 3.
        /// </summary>
        public const sbyte Lang_idioma = 0;
        public const sbyte Lang_moeda = 1;
        public const sbyte Lang_budget = 2;
        public const sbyte Lang_show_aux =3;
        #endregion
        #region Painel
        /// <summary>
        /// Painel runs 0 through 16, seventeen positions ending with type.
        /// </summary>
        public const sbyte Painel_id_painel = 0;
        public const sbyte Painel_nome = 1;
        public const sbyte Painel_numlacos = 2;
        public const sbyte Painel_iquis = 3;
        public const sbyte Painel_ialarm = 4;
        public const sbyte Painel_imaxsounder = 5;
        public const sbyte Painel_imaxaux = 6;
        public const sbyte Painel_foto = 7;
        public const sbyte Painel_nmaxrep = 8;
        public const sbyte Painel_psu = 9;
        public const sbyte Painel_price = 10;
        public const sbyte Painel_channels = 11;
        public const sbyte Painel_slot_dg = 12;
        public const sbyte Painel_slot_int = 13;
        public const sbyte Painel_mixed_slot = 14;
        public const sbyte Painel_bat_threshold = 15;
        public const sbyte Painel_type = 16;
        #endregion
        #region Sirenes
        /// <summary>
        /// Sirenes has five positions, 0 through 4.
        /// </summary>
        public const sbyte Sirenes_id_sistema = 0;
        public const sbyte Sirenes_quant = 1;
        public const sbyte Sirenes_sirene = 2;
        public const sbyte Sirenes_iquis = 3;
        public const sbyte Sirenes_ialarm = 4;
        #endregion
        #region SirenesConv
        /// <summary>
        /// SirenesConv repeats the first eight Dispositivo positions, 0 through 7, with grupo at 1
        /// where Dispositivo has id_grupo.
        /// </summary>
        public const sbyte SirenesConv_id_dispositivo = 0;
        public const sbyte SirenesConv_grupo = 1;
        public const sbyte SirenesConv_nome = 2;
        public const sbyte SirenesConv_maxdis = 3;
        public const sbyte SirenesConv_iquis = 4;
        public const sbyte SirenesConv_ialarm = 5;
        public const sbyte SirenesConv_foto = 6;
        public const sbyte SirenesConv_price = 7;
        #endregion
        #region Sistema
        /// <summary>
        /// Sistema runs 0 through 13. id_painel is last at 13, after the three result entries.
        /// </summary>
        public const sbyte Sistema_id_sistema = 0;
        public const sbyte Sistema_id_projecto = 1;
        public const sbyte Sistema_id_ref = 2;
        public const sbyte Sistema_nome_painel = 3;
        public const sbyte Sistema_iquis_painel = 4;
        public const sbyte Sistema_ialarm_painel = 5;
        public const sbyte Sistema_panel_aux = 6;
        public const sbyte Sistema_time_manut = 7;
        public const sbyte Sistema_time_alarm = 8;
        public const sbyte Sistema_bat = 9;
        public const sbyte Sistema_result_psu = 10;
        public const sbyte Sistema_result_sounder = 11;
        public const sbyte Sistema_result_acessory = 12;
        public const sbyte Sistema_id_painel = 13;
        #endregion
        #region SistemaInterface
        /// <summary>
        /// SistemaInterface runs 0 through 4. id_interface is at 4, after nome_interface at 2, so
        /// position order does not follow key-then-name order.
        /// </summary>
        public const sbyte SistemaInterface_id_sistema = 0;
        public const sbyte SistemaInterface_quant = 1;
        public const sbyte SistemaInterface_nome_interface=2;
        public const sbyte SistemaInterface_iquis = 3;
        public const sbyte SistemaInterface_id_interface = 4;
        #endregion

    }

}
