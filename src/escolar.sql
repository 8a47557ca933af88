-- Esquema de la base de datos escolar que usa el oficio
CREATE TABLE Profesores_ImpresionOrdenesPago_Examenes (clave numeric, texto text);
CREATE TABLE DatosAutoridad_OficioRelacion (nombre_autoridad text, nombre_cargo text, sexo char(1), fecha_inicio date, fecha_fin date);
